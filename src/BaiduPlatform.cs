/*
 * Sends login, payment and exit requests to a static Java SDK class through callStaticMethod,
 * which comes from AndroidPlatform; initSdk does nothing. pay reads the shared
 * PlatformManager.pay_info, writes a new cpOrderId back into it, reports that id to
 * TalkingDataManager and then passes the order to the SDK.
 */
using UnityEngine;
using System.Security.Cryptography;

public class BaiduPlatform : AndroidPlatform {

	#region implements
	protected override string SDK_JAVA_CLASS
	{
		get{
			return "com.cskzj.baidu.BaiduGameSdk";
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
		// The id is built from the role id and the current server time. It is stored on pay_info
		// so that every later step reads the same value.
		PlatformManager.pay_info.cpOrderId = GameTools.GetArrStringToString(new string[] { GameMain.Instance.dataPool.acountInfo.rolerId.ToString(), GameMain.Instance.dataPool.GetServerTime().ToString() });
		// An id of 64 characters or more is cut to its first 63.
		if (PlatformManager.pay_info.cpOrderId.Length >= 64)
		{
			PlatformManager.pay_info.cpOrderId  = PlatformManager.pay_info.cpOrderId.Substring(0, 63);
		}
		TalkingDataManager.OnChargeRequest(PlatformManager.pay_info.cpOrderId);

		string roleId = PlatformManager.pay_info.roleId.ToString();
		string rechargeId = PlatformManager.pay_info.rechargeId.ToString();
		string serverID = Singleton<SelectServerData>.Instance.curSelectServer.sId.ToString();

		string orderId = PlatformManager.pay_info.cpOrderId;
		string goodsName = PlatformManager.pay_info.productName;
		// The SDK takes hundredths, so an amount of 6 becomes 600; the cast to long drops any
		// fraction.
		float baiduamount = 100 * PlatformManager.pay_info.amount;
		long totalAmount = (long)baiduamount;
		Debug.Log ("-- silent -- baidu amount = " + baiduamount);
		Debug.Log ("-- silent -- baidu totalAmount = " + totalAmount);
		int bfb = 10;
		// The comma-joined server, role, recharge id and type tag.
		string extenddata = serverID + "," + roleId
			+ "," + rechargeId + "," + ((int)PlatformManager.pay_info.type).ToString ();
		string authUserId = PlatformManager.pay_info.userId;
		
		// The fixed value 10 in bfb goes to the SDK alongside the total.
		callStaticMethod ("pay", orderId, goodsName, totalAmount,bfb, extenddata, authUserId);
	}
	
	public override void exitSDK()
	{
		callStaticMethod ("exitSDK");
	}
	#endregion
}
