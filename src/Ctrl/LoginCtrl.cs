using EasyTouch;

/// <summary>
/// Login steps: the platform account, the picked server, the login to it.
/// </summary>
public class LoginCtrl : Singleton<LoginCtrl>
{
    /// <summary>
    /// Keeps the account and goes on to the login panel.
    /// </summary>
    public void PtLogin(string loginName, string loginPassword)
    {
        GameMain.Instance.dataPool.ptAccountModel.loginName = loginName;
        GameMain.Instance.dataPool.ptAccountModel.loginPassword = loginPassword;
        Messenger.Broadcast(((int)ET.UIGameLoginWnd).ToString());
    }

    /// <summary>
    /// Login without the SDK (account switch): straight to the login panel.
    /// </summary>
    public void GS_Request()
    {
        Messenger.Broadcast(((int)ET.UIGameLoginWnd).ToString());
    }

    public void SelectLoginServer(SelectServerData.WsServerUnit server)
    {
        SelectServerData.Instance.curSelectServer = server;
        Messenger.Broadcast((int)ET.UlCurrentSelectServerUpData);
    }

    /// <summary>
    /// Logs in to the selected server (the network part is issue 5).
    /// </summary>
    public void AskLogin()
    {
    }
}
