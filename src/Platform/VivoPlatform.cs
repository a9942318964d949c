/// <summary>
/// Store binding for the Vivo build; the base's calls and pay.
/// </summary>
public class VivoPlatform : AndroidPlatform
{
	protected override string SDK_JAVA_CLASS
	{
		get { return "com.game.sdk.vivo.VivoSdk"; }
	}
}
