/*
 * Sends login, payment and exit to a static Java SDK class; initSdk returns at once. pay writes
 * cpOrderId onto the shared pay_info, builds extenddata and an amount in hundredths, and picks a
 * product code. It then reports the order to TalkingDataManager and passes code, order id, amount
 * and extenddata to the SDK.
 */
using UnityEngine;
using System.Security.Cryptography;

public class LenovoPlatform : AndroidPlatform {
	public LenovoPlatform():base()
	{
	}
	#region implements

	protected override string SDK_JAVA_CLASS
	{
		get{
			return "com.cskzj.lenovo.LenovoGameSdk";
		}
	}
	
	public override void initSdk ()
	{
		return;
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
		string extenddata = serverID + "," + roleId.ToString()
			+ "," + rechargeId.ToString () + "," + ((int)PlatformManager.pay_info.type).ToString ();
		// The amount is converted to hundredths and truncated to int, so 6 becomes 600.
		float amount_flt = PlatformManager.pay_info.amount * 100;
		int amount = (int)amount_flt;
		string googleId = string.Empty;
		// Daily activity purchases take the product code stored on pay_info. Every other pay type
		// looks it up in the recharge code config by recharge id and pay type, and uses
		// commodity_code as text.
		if (PlatformManager.pay_info.type == PAY_TYPE.PAY_ACT_DAILY)
		{
			googleId = PlatformManager.pay_info.googleId;
		}
		else
		{
			googleId = GameMain.Instance.staticDataPool.configRechargeCodePool.GetCfgRechargeCodeVo (PlatformManager.pay_info.rechargeId, (int)PlatformManager.pay_info.type).commodity_code.ToString ();
		}
		
		TalkingDataManager.OnChargeRequest(PlatformManager.pay_info.cpOrderId);

		// The same order id stored on pay_info and reported above goes to the SDK here.
		callStaticMethod ("pay", googleId
		                  , PlatformManager.pay_info.cpOrderId, amount, extenddata);
	}


	public override void exitSDK()
	{
		callStaticMethod ("exitSDK");
	}


	#endregion
}
