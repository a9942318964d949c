using com.torlebex.xxjn.proto;
using UnityEngine;

/// <summary>
/// Base of the store SDK bindings: every call goes to the Java class named in SDK_JAVA_CLASS.
/// The SDK answers (login, logout) arrive at SDKConnect; nothing here reports a payment as made.
/// </summary>
public abstract class AndroidPlatform
{
	protected abstract string SDK_JAVA_CLASS { get; }

	protected AndroidPlatform()
	{
		// Jinli's second pay step: the server's order answer goes to its handler.
		JinliPlatform jinli = this as JinliPlatform;
		if (jinli != null)
		{
			GameMain.Instance.evt.AddListener(Opcodes.RESPONSE_CREATE_AMORDER, delegate(object body)
			{
				jinli.OnAmCreateOrderHander(UnitySingleton<NetworkManager>.Instance.Parse<AmCreateOrderResponse>(body));
			});
		}
	}

	protected void callStaticMethod(string method, params object[] args)
	{
		new AndroidJavaClass(SDK_JAVA_CLASS).CallStatic(method, args);
	}

	public virtual void initSdk()
	{
		callStaticMethod("initSdk");
	}

	public virtual void login()
	{
		callStaticMethod("login");
	}

	public virtual void pay()
	{
		PlatformManager.pay_info.cpOrderId = GameTools.GetArrStringToString(new string[] { GameMain.Instance.dataPool.acountInfo.rolerId.ToString(), GameMain.Instance.dataPool.GetServerTime().ToString() });
		if (PlatformManager.pay_info.cpOrderId.Length >= 64)
		{
			PlatformManager.pay_info.cpOrderId = PlatformManager.pay_info.cpOrderId.Substring(0, 63);
		}
		TalkingDataManager.OnChargeRequest(PlatformManager.pay_info.cpOrderId);

		string serverID = Singleton<SelectServerData>.Instance.curSelectServer.sId.ToString();
		string extenddata = serverID + "," + PlatformManager.pay_info.roleId.ToString()
			+ "," + PlatformManager.pay_info.rechargeId.ToString() + "," + ((int)PlatformManager.pay_info.type).ToString();
		// Price in cents, truncated as in the other bindings.
		float amount_flt = PlatformManager.pay_info.amount * 100;
		int amount = (int)amount_flt;

		callStaticMethod("pay", PlatformManager.pay_info.cpOrderId, PlatformManager.pay_info.productName, amount
		                 , PlatformManager.pay_info.notifyUrl, extenddata);
	}

	public virtual void exitSDK()
	{
		callStaticMethod("exitSDK");
	}

	// Given by the SDK's login answer (SDKConnect.OnLoginSuccess).
	public virtual string getSid()
	{
		return UnitySingleton<SDKConnect>.Instance.sid;
	}

	public virtual long getUid()
	{
		return UnitySingleton<SDKConnect>.Instance.uid;
	}

	public virtual void setLogoutNotifyListener()
	{
		callStaticMethod("setLogoutNotifyListener");
	}

	public virtual void createFloatButton()
	{
		callStaticMethod("createFloatButton");
	}

	public virtual void showFloatButton()
	{
		callStaticMethod("showFloatButton");
	}

	public virtual void hideFloatButton()
	{
		callStaticMethod("hideFloatButton");
	}

	// PlatformManager calls this only once a role exists.
	public virtual void submitExtendData(SubmitExtendDataType type)
	{
		callStaticMethod("submitExtendData", (int)type, GameMain.Instance.dataPool.acountInfo.rolerId
		                 , GameMain.Instance.dataPool.roleInfo.level, GameMain.Instance.dataPool.roleInfo.vipLv
		                 , Singleton<SelectServerData>.Instance.curSelectServer.sId, Singleton<SelectServerData>.Instance.curSelectServer.sName);
	}

	public virtual string getPayNotifyUrl()
	{
		return GameTools.GetArrStringToString(new string[] { "http://", Singleton<SelectServerData>.Instance.curSelectServer.ip, ":2015", "/recharge" });
	}

	public virtual void logout()
	{
		callStaticMethod("logout");
	}
}
