/// <summary>
/// Store binding for the OPPO build; the base's calls and pay.
/// </summary>
public class OPPOPlatform : AndroidPlatform
{
	protected override string SDK_JAVA_CLASS
	{
		get { return "com.game.sdk.oppo.OppoSdk"; }
	}
}
