/*
 * Sends SDK calls the same way as the other AndroidPlatform subclasses, but here initSdk does call
 * the SDK. pay sets cpOrderId on the shared pay_info and also appends it as a fifth field of
 * extenddata. The price goes out as a formatted string instead of hundredths. getPayNotifyUrl
 * builds the server callback address from the selected server's ip.
 */
using UnityEngine;
using System.Security.Cryptography;

public class HuaweiPlatform : AndroidPlatform {
	/// <summary>
	/// Passed as the fifth argument of every SDK pay call. It is public and static, so assigning it
	/// anywhere changes the value for all later payments.
	/// </summary>
	public static string userName = "Example Studio Ltd.";

	#region implements

	protected override string SDK_JAVA_CLASS
	{
		get{
			return "com.cskzj.huawei.HuaweiGameSdk";
		}
	}
	
	public override void initSdk ()
	{
		callStaticMethod ("initSdk");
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
		long roleId = PlatformManager.pay_info.roleId;
		int rechargeId = PlatformManager.pay_info.rechargeId;
		string serverID = Singleton<SelectServerData>.Instance.curSelectServer.sId.ToString();
		// Gives server id, role id, recharge id, pay type and order id, for example
		// "5,1001,3,1,<cpOrderId>".
		string extenddata = serverID + "," + roleId.ToString()
			+ "," + rechargeId.ToString () + "," + ((int)PlatformManager.pay_info.type).ToString () + "," + PlatformManager.pay_info.cpOrderId;

		// The "F" format writes fixed-point with the culture's default decimal count, so 6 gives
		// "6.00" in most cultures.
		string amount = PlatformManager.pay_info.amount.ToString("F");
		Debug.Log ("-- silent -- Huawei price == " + amount);
		string productName = PlatformManager.pay_info.productName;
		string productDesc = PlatformManager.pay_info.productDesc;
		string notifyUrl = PlatformManager.pay_info.notifyUrl;

		TalkingDataManager.OnChargeRequest(PlatformManager.pay_info.cpOrderId);

		callStaticMethod ("pay", amount, productName, productDesc, PlatformManager.pay_info.cpOrderId, userName
		                  , notifyUrl, extenddata);
	}

	public override string getPayNotifyUrl()
	{
		return GameTools.GetArrStringToString (new string[]{ "http://", Singleton<SelectServerData>.Instance.curSelectServer.ip, ":2015", "/recharge/huawei" });
	}


	public override void exitSDK()
	{
		callStaticMethod ("exitSDK");
	}

	#endregion

}
