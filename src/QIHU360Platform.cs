/*
 * Sends login, payment and exit to a static Java SDK class; initSdk does nothing. pay fills the
 * shared pay_info's cpOrderId and reports it. It then collects 22 arguments from pay_info, the
 * login record, the selected server and the role info, and passes them in one SDK call.
 * getPayNotifyUrl builds the callback address that pay reads through pay_info.notifyUrl.
 */
using UnityEngine;
using System;
using System.Security.Cryptography;

public class QIHU360Platform : AndroidPlatform {
	/// <summary>
	/// Sent to the SDK as appName on every payment.
	/// </summary>
	public string appNameStr = "超时空战姬";
	/// <summary>
	/// Sent to the SDK as gamemoneyName on every payment.
	/// </summary>
	public string gamemoneyNameStr = "钻石";

	#region implements
	
	protected override string SDK_JAVA_CLASS
	{
		get{
			return "com.cskzj.qihu.QhGameSdk";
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
		int appType = 1025;													// Qh appType 1=手游, 1024=网游, 1025=页游
		// The login user string is split on '_' and its second piece becomes appKeyStr, so "a_b_c"
		// gives "b". A user string with no '_' throws IndexOutOfRangeException here.
		string[] splitUser = GameMain.Instance.dataPool.loginVo.player.user.Split('_');
		string appKeyStr = splitUser[1];
		
		// The amount is converted to hundredths and truncated to int, so 6 becomes 600; it is
		// later passed as a string.
		float amount_flt = PlatformManager.pay_info.amount * 100;
		int amount = (int)amount_flt;										// Qh amount

		string productName = PlatformManager.pay_info.productName;								// Qh 物品名称
		string productId = PlatformManager.pay_info.rechargeId.ToString();						// Qh 物品编号
		string notifyUrl = PlatformManager.pay_info.notifyUrl;										// Qh 支付回调URL
		string appName = appNameStr;															// Qh 应用名称
		string roleName = PlatformManager.pay_info.roleName;											// Qh 角色昵称
		string roleId = PlatformManager.pay_info.roleId.ToString();													// Qh 角色索引
		// Unlike most other platforms, the server id is left out here: only role id, recharge id
		// and pay type, for example "1001,3,1".
		string appUserData = PlatformManager.pay_info.roleId.ToString () + "," + PlatformManager.pay_info.rechargeId.ToString () + "," + ((int)PlatformManager.pay_info.type).ToString ();
		string appOrderId = PlatformManager.pay_info.cpOrderId;													// Qh 游戏订单ID
		// exchangeRate and gameMoneyRate are fixed at 1 and 10 and sent unchanged.
		int exchangeRate = 1;
		string serverID = Singleton<SelectServerData>.Instance.curSelectServer.sId.ToString();
		string serverName = Singleton<SelectServerData>.Instance.curSelectServer.sName;	
		int gameMoneyRate = 10;
		string gamemoneyName = gamemoneyNameStr;
		string curRoleId = PlatformManager.pay_info.roleId.ToString();
		string curRoleName = PlatformManager.pay_info.roleName;
		int curRoleLevel = GameMain.Instance.dataPool.roleInfo.level;
		int curRoleGender = 0;
		// curPower is filled with the role's VIP level.
		string curPower = GameMain.Instance.dataPool.roleInfo.vipLv.ToString();
		string guildName = GameMain.Instance.dataPool.roleInfo.union_name;			// Qh 公会名称

		TalkingDataManager.OnChargeRequest(PlatformManager.pay_info.cpOrderId);

		callStaticMethod ("pay", appType, appKeyStr, amount.ToString (), productName, productId
		                  , notifyUrl, appName, roleName, roleId, appUserData, appOrderId, exchangeRate
		                  , serverID, serverName, gameMoneyRate, gamemoneyName, curRoleId, curRoleName
		                  , curRoleLevel, curRoleGender, curPower, guildName);
	}

	public override void exitSDK()
	{
		// The one boolean argument true is wrapped in an object array, whereas the other platforms
		// call exitSDK with no arguments.
		callStaticMethod ("exitSDK", new object[]{true});
	}

	public override string getPayNotifyUrl ()
	{
		return GameTools.GetArrStringToString (new string[]{ "http://", Singleton<SelectServerData>.Instance.curSelectServer.ip, ":2015", "/recharge/pl360" });
	}
	
	#endregion

		
}
