/// <summary>
/// Store binding for the CoolPad build; the base's calls and pay.
/// </summary>
public class CoolPadPlatform : AndroidPlatform
{
	protected override string SDK_JAVA_CLASS
	{
		get { return "com.game.sdk.coolpad.CoolPadSdk"; }
	}
}
