/// <summary>
/// Store binding for the YiJie build; the base's calls and pay.
/// </summary>
public class YIJIEPlatform : AndroidPlatform
{
	protected override string SDK_JAVA_CLASS
	{
		get { return "com.game.sdk.yijie.YijieSdk"; }
	}
}
