/*
 * Keeps one static AndroidPlatform chosen from GameMain.Instance.platform_type, plus the shared
 * pay_info that each platform's pay reads and writes. Initialize must run before any other method.
 * Until then platform is null and each wrapper throws NullReferenceException. The other methods
 * pass straight to the chosen platform, except two: login, which can divert once to LoginCtrl, and
 * submitExtendData, which waits for a role id.
 */
using UnityEngine;

/*
 * 平台管理类
 * 
 * */

public class PlatformManager {
	// 单例 平台接口实现
	public static AndroidPlatform platform;

	/// <summary>
	/// Copy of GameMain's platform type, taken during Initialize.
	/// </summary>
	public static PLATFORM_TYPE platform_type;
	
	/// <summary>
	/// Shared by all platforms: Initialize sets paymentType, and each platform's pay sets cpOrderId
	/// and reads the rest.
	/// </summary>
	public static payInfo pay_info;	// 支付数据
	/// <summary>
	/// A one-shot flag. When it is true, the next login skips the SDK, calls LoginCtrl's GS_Request
	/// and clears the flag, so only one login is affected.
	/// </summary>
	public static bool isSwitchLogin;
	
	// 初始化数据
	static PlatformManager()
	{		
	}
	
	// 初始化平台
	public static void Initialize()
	{
		platform_type = GameMain.Instance.platform_type;

		// Each case sets both the platform object and its payment type. R2 is paired with
		// GOOGLE_PAY, and any type not listed falls through to KXPlatform with PAYMENT_TYPE.NONE.
		switch (GameMain.Instance.platform_type)
		{
			case PLATFORM_TYPE.PLATFORM_UC:	// 创建UC平台对象
				platform = new UCPlatform();
				pay_info.paymentType = PAYMENT_TYPE.UC_PAY;
				break;
				
			case PLATFORM_TYPE.PLATFORM_MI:	// 创建MI平台对象
				platform = new MIPlatform();
				pay_info.paymentType = PAYMENT_TYPE.MI_PAY;
				break;
				
			case PLATFORM_TYPE.PLATFORM_185:
				platform = new multiPlatform185();
				pay_info.paymentType = PAYMENT_TYPE.MULTI185_PAY;
				break;
				
			case PLATFORM_TYPE.PLATFORM_YIJIE: // 创建易接平台对象
				platform = new YIJIEPlatform();
				pay_info.paymentType = PAYMENT_TYPE.YIJIE_PAY;
				break;
				
			case PLATFORM_TYPE.PLATFORM_TENCENT: // 创建Tencent平台对象
				platform = new TencentPlatform();
				pay_info.paymentType = PAYMENT_TYPE.TENCENT_PAY;
				break;
				
			case PLATFORM_TYPE.PLATFORM_R2:	// 创建R2 平台
				platform = new R2Platform();
				pay_info.paymentType = PAYMENT_TYPE.GOOGLE_PAY;
				break;
			case PLATFORM_TYPE.PLATFORM_OPPO:	// 创建OPPO平台对象
				platform = new OPPOPlatform();
				pay_info.paymentType = PAYMENT_TYPE.OPPO_PAY;
				break;
				
			case PLATFORM_TYPE.PLATFORM_VIVO:	// 创建VIVO平台对象
				platform = new VivoPlatform();
				pay_info.paymentType = PAYMENT_TYPE.VIVO_PAY;
				break;
			case PLATFORM_TYPE.PLATFORM_HUAWEI:	// 创建华为平台对象
				platform = new HuaweiPlatform();
				pay_info.paymentType = PAYMENT_TYPE.HUAWEI_PAY;
				break;
			case PLATFORM_TYPE.PLATFORM_COOLPAD:	// 创建酷派平台对象
				platform = new CoolPadPlatform();
				pay_info.paymentType = PAYMENT_TYPE.COOLPAD_PAY;
				break;
			case PLATFORM_TYPE.PLATFORM_LENOVO://创建联想平台对象
				platform = new LenovoPlatform();
				pay_info.paymentType = PAYMENT_TYPE.LENOVO_PAY;
				break;
			case PLATFORM_TYPE.PLATFORM_JINLI://创建金立平台对象
				platform = new JinliPlatform();
				pay_info.paymentType = PAYMENT_TYPE.JINLI_PAY;
				break;
			case PLATFORM_TYPE.PLATFORM_MEIZU://创建魅族平台对象
				platform = new MeizuPlatform();
				pay_info.paymentType = PAYMENT_TYPE.MEIZU_PAY;
				break;
			case PLATFORM_TYPE.PLATFORM_360://创建360平台对象
				platform = new QIHU360Platform();
				pay_info.paymentType = PAYMENT_TYPE.QIHU_360_PAY;
				break;
			case PLATFORM_TYPE.PLATFORM_BAIDU://创建百度平台对象
				platform = new BaiduPlatform();
				pay_info.paymentType = PAYMENT_TYPE.BAIDU_PAY;
				break;
			default:
				platform = new KXPlatform();
				pay_info.paymentType = PAYMENT_TYPE.NONE;
				break;
		}
	}
	
	// 初始化SDK
	public static void initSdk()
	{
		// Delegates to the chosen platform, which for some platforms is an empty method.
		platform.initSdk();
	}
	
	// 用户登陆
	public static void login()
	{
		if (!isSwitchLogin) {
			platform.login ();
		} else {
			// The flag is cleared only after GS_Request returns, so an exception thrown there
			// leaves it set for the next call.
			Singleton<LoginCtrl>.Instance.GS_Request();
			isSwitchLogin = false;
		}
	}
	
	// 支付
	public static void pay()
	{
		platform.pay();
	}
	
	// 获取sid
	public static string getSid()
	{
		return platform.getSid();
	}
	
	// 获取uid
	public static long getUid()
	{
		return platform.getUid();
	}
	
	// 设置注销监听
	public static void setLogoutNotifyListener()
	{
		platform.setLogoutNotifyListener();
	}
	
	// 创建浮标
	public static void createFloatButton()
	{
		platform.createFloatButton();
	}
	
	// 显示浮标
	public static void showFloatButton()
	{
		platform.showFloatButton();
	}
	
	// 隐藏浮标
	public static void hideFloatButton()
	{
		platform.hideFloatButton();
	}
	
	// 扩展数据上传
	public static void submitExtendData(SubmitExtendDataType type)
	{
		// The upload is skipped while rolerId is zero or negative.
		if (GameMain.Instance.dataPool.acountInfo.rolerId > 0) {
			platform.submitExtendData(type);
		}
	}

	// 获取后台回调URL
	public static string getPayNotifyUrl()
	{
		// Platforms that override this build a URL on port 2015 of the selected server; the base
		// behaviour is defined in AndroidPlatform.
		return platform.getPayNotifyUrl();
	}

	// 平台注销
	public static void logout()
	{
		platform.logout();
	}
	
	// sdk退出
	public static void exitSDK()
	{
		platform.exitSDK();
	}
}
