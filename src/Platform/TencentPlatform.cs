/// <summary>
/// Store binding for the Tencent build; PlatformLogin sets loginType (QQ or WeChat) before login.
/// </summary>
public class TencentPlatform : AndroidPlatform
{
	public enum platformType
	{
		QQ,
		WX,
	}

	public platformType loginType;

	protected override string SDK_JAVA_CLASS
	{
		get { return "com.game.sdk.tencent.TencentSdk"; }
	}

	public override void login()
	{
		callStaticMethod("login", loginType.ToString());
	}
}
