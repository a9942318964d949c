/// <summary>
/// Store binding for the R2 build (Google payment type); the base's calls and pay.
/// </summary>
public class R2Platform : AndroidPlatform
{
	protected override string SDK_JAVA_CLASS
	{
		get { return "com.game.sdk.r2.R2Sdk"; }
	}
}
