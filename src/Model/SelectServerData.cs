using System.Collections.Generic;

/// <summary>
/// The game servers (gameSever, also wsServers) and the one picked for login. State: 0 good, 1 busy,
/// 2 maintenance, 3 full, 4 hot.
/// </summary>
public class SelectServerData
{
    public class WsServerUnit
    {
        public int sId;
        public string sName;
        public int state;
        public string ip;
        public int port;
    }

    public static SelectServerData Instance
    {
        get { return Singleton<SelectServerData>.Instance; }
    }

    public List<WsServerUnit> gameSever = new List<WsServerUnit>();
    public WsServerUnit curSelectServer;

    public List<WsServerUnit> wsServers
    {
        get { return gameSever; }
    }

    public int getGameIndex(WsServerUnit server)
    {
        // No server picked yet: the first, which the login panel falls back to.
        return server == null ? 0 : gameSever.IndexOf(server);
    }
}
