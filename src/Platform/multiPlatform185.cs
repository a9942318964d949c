/// <summary>
/// Store binding for the 185 build; the base's calls and pay.
/// </summary>
public class multiPlatform185 : AndroidPlatform
{
	protected override string SDK_JAVA_CLASS
	{
		get { return "com.game.sdk.p185.Multi185Sdk"; }
	}
}
