/*
 * Sends login, payment and exit to a static Java SDK class; initSdk does nothing. pay writes and
 * reports cpOrderId on the shared pay_info. It then gathers twelve values: the user id parsed as a
 * number, product fields, the price in two string forms, the server time and extenddata. These go
 * to the SDK in one call.
 */
using UnityEngine;
using System.Security.Cryptography;

public class MeizuPlatform : AndroidPlatform {
	#region implements
	protected override string SDK_JAVA_CLASS
	{
		get{
			return "com.cskzj.mz.MeizuGameSdk";
		}
	}
	
	public override void initSdk ()
	{
	}
	
	public override void login ()
	{
		callStaticMethod ("login");
	}
	
	public override void pay ()
	{
		PlatformManager.pay_info.cpOrderId = GameTools.GetArrStringToString(new string[] { GameMain.Instance.dataPool.acountInfo.rolerId.ToString(), GameMain.Instance.dataPool.GetServerTime().ToString() });
		if (PlatformManager.pay_info.cpOrderId.Length >= 64)
		{
			PlatformManager.pay_info.cpOrderId  = PlatformManager.pay_info.cpOrderId.Substring(0, 63);
		}
		TalkingDataManager.OnChargeRequest(PlatformManager.pay_info.cpOrderId);

		
		string roleId = PlatformManager.pay_info.roleId.ToString();
		string rechargeId = PlatformManager.pay_info.rechargeId.ToString();
		string serverID = Singleton<SelectServerData>.Instance.curSelectServer.sId.ToString();
		string cpOrderId = PlatformManager.pay_info.cpOrderId;
		// long.Parse throws FormatException when userId is not a whole number, and
		// ArgumentNullException when it is null. Either way it stops before the SDK call, after
		// the charge has already been reported.
		long uid = long.Parse (PlatformManager.pay_info.userId);
		Debug.Log ("-- silent -- meizu -- uid string == " + PlatformManager.pay_info.userId);
		Debug.Log ("-- silent -- meizu -- uid long == " + uid);
		// The product id is the recharge id, the same value that appears in extenddata.
		string productId = PlatformManager.pay_info.rechargeId.ToString();
		string productName = PlatformManager.pay_info.productName;
		string productDesc = PlatformManager.pay_info.productDesc;
		string partnerResv = string.Empty;
		int totalPriceCent = 1;
		// The same price in two forms: the default ToString gives "6" for 6, while "F" gives
		// "6.00" in most cultures.
		string totalPrice = PlatformManager.pay_info.amount.ToString();
		string totalPriceStr = PlatformManager.pay_info.amount.ToString("F");
		// The server time is read again here, separately from the read used to build cpOrderId.
		long createTime = GameMain.Instance.dataPool.GetServerTime();
		int paymentCatalog = 0;
		string extenddata = serverID + "," + roleId
			+ "," + rechargeId + "," + ((int)PlatformManager.pay_info.type).ToString ();
		callStaticMethod ("pay", cpOrderId, uid, productId, productName, productDesc, partnerResv, totalPriceCent, totalPrice
		                  , totalPriceStr, createTime, paymentCatalog, extenddata);
	}
	
	
	public override void exitSDK()
	{
		callStaticMethod ("exitSDK");
	}
	
	#endregion
}
