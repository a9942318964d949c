/*
 * Makes a payment in two steps. First, pay sets and reports cpOrderId and sends the account id,
 * product name and extenddata to the game server through GGameMsgProcess. Then
 * OnAmCreateOrderHander takes the server's order response and makes the actual SDK pay call with
 * the order id the server returned. The locally built cpOrderId is never sent to the SDK.
 */
using UnityEngine;
using System.Security.Cryptography;
using Core;

public class JinliPlatform : AndroidPlatform {
	#region implements
	protected override string SDK_JAVA_CLASS
	{
		get{
			return "com.cskzj.am.JinliGameSdk";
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
		// Unlike the other platforms, there is no server id here: only role id, recharge id and
		// pay type, for example "1001,3,1".
		string extenddata = roleId + "," + rechargeId + "," + ((int)PlatformManager.pay_info.type).ToString();
		string accountId = PlatformManager.pay_info.userId;

		GGameMsgProcess.GetInstance ().SendGetVivoSignPacket (
			accountId					// CP 用户ID
			, PlatformManager.pay_info.productName	// CP 物品名称
			,extenddata);				// CP 扩展数据


	}

	public override void exitSDK()
	{
		callStaticMethod ("exitSDK");
	}
	
	public override string getPayNotifyUrl()
	{
		return GameTools.GetArrStringToString (new string[]{ "http://", Singleton<SelectServerData>.Instance.curSelectServer.ip, ":2015", "/recharge/am" });
	}
	#endregion

	/// <summary>
	/// The SDK pay call is made only here. It therefore depends on a response to the request sent
	/// by pay, and the SDK gets nothing but the order id string.
	/// </summary>
	public void OnAmCreateOrderHander(com.torlebex.xxjn.proto.AmCreateOrderResponse res){
		string orderStr = res.order_id;
		
		Debug.Log ("-- silent -- jinli order_id = " + orderStr);
		
		callStaticMethod ("pay", orderStr);
	}

}
