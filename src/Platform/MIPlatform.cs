/// <summary>
/// Store binding for the MI build; the base's calls and pay.
/// </summary>
public class MIPlatform : AndroidPlatform
{
	protected override string SDK_JAVA_CLASS
	{
		get { return "com.game.sdk.mi.MISdk"; }
	}
}
