/// <summary>
/// Store binding for every platform type without its own binding (no payment type).
/// </summary>
public class KXPlatform : AndroidPlatform
{
	protected override string SDK_JAVA_CLASS
	{
		get { return "com.game.sdk.kx.KXSdk"; }
	}
}
