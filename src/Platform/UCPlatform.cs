/// <summary>
/// Store binding for the UC build; the base's calls and pay.
/// </summary>
public class UCPlatform : AndroidPlatform
{
	protected override string SDK_JAVA_CLASS
	{
		get { return "com.game.sdk.uc.UCSdk"; }
	}
}
