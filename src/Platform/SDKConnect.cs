using EasyTouch;

/// <summary>
/// Receives the store SDK's Java-side answers (sent by method name with one string) and gives the
/// version name. No payment answer is received here: a payment is never reported as made.
/// </summary>
public class SDKConnect : UnitySingleton<SDKConnect>
{
	public string sid = string.Empty;
	public long uid;

	// Login success, "sid,uid": the game server login follows.
	public void OnLoginSuccess(string msg)
	{
		string[] parts = msg.Split(',');
		sid = parts[0];
		uid = long.Parse(parts[1]);
		Singleton<LoginCtrl>.Instance.GS_Request();
	}

	// Logout from the SDK: back to the platform login.
	public void OnLogout(string msg)
	{
		sid = string.Empty;
		uid = 0;
		Messenger.Broadcast(((int)ET.UIClosePTLoginShowRegist).ToString());
	}

	// The "version" of the settings.
	public string getVersionName()
	{
		return GameMain.Instance.version;
	}
}
