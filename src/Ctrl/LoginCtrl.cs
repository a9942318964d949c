using com.torlebex.xxjn.proto;
using EasyTouch;
using NotiCenter;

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
    /// Connects to the selected server and sends the login with the account.
    /// </summary>
    public void AskLogin()
    {
        SelectServerData.WsServerUnit server = SelectServerData.Instance.curSelectServer;
        if (!UnitySingleton<NetworkManager>.Instance.Connect(server.ip, server.port))
        {
            return;
        }
        EventDispatcher evt = GameMain.Instance.evt;
        evt.RemoveListener(Opcodes.RESPONSE_LOGIN_MSG, OnLogin);
        evt.AddListener(Opcodes.RESPONSE_LOGIN_MSG, OnLogin);
        evt.RemoveListener(Opcodes.RESPONSE_ROLE_INFO, OnRoleInfo);
        evt.AddListener(Opcodes.RESPONSE_ROLE_INFO, OnRoleInfo);
        LoginPacket packet = new LoginPacket();
        packet.data.user = GameMain.Instance.dataPool.ptAccountModel.loginName;
        packet.data.password = GameMain.Instance.dataPool.ptAccountModel.loginPassword;
        packet.data.sid = UnitySingleton<SDKConnect>.Instance.sid;
        GameMain.Instance.Send(packet);
    }

    // The login answer: the player and its roles, then the role list.
    private void OnLogin(object body)
    {
        GameMain.Instance.dataPool.loginVo.player = UnitySingleton<NetworkManager>.Instance.Parse<LoginResponse>(body).player;
        Messenger.Broadcast(((int)ET.UIGameRoleSelectRoleWnd).ToString());
    }

    // The picked role's answer: its info, heroes, items and the server time, then the main scene.
    private void OnRoleInfo(object body)
    {
        RoleInfoResponse rev = UnitySingleton<NetworkManager>.Instance.Parse<RoleInfoResponse>(body);
        DataPool pool = GameMain.Instance.dataPool;
        pool.acountInfo.rolerId = rev.role_id;
        pool.roleInfo = rev.role_info;
        pool.roleModel.vipLv = rev.role_info.vipLv;
        pool.herosDic.Clear();
        foreach (CacheSoul soul in rev.heros)
        {
            pool.herosDic[soul.id] = soul;
        }
        pool.itemsDic.Clear();
        foreach (CacheItem item in rev.items)
        {
            pool.itemsDic[item.id] = item;
        }
        pool.serverTimeOffset += rev.server_time - pool.GetServerTime();
        Singleton<ShipMgr>.Instance.ships = rev.ships;
        Singleton<SceneMgr>.Instance.ChangeScene(SceneId.MainScene);
    }
}
