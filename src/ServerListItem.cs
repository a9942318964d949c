/*
 * List rows for the server selection screen. CurServerGroupUnit stands for a block of servers: it
 * shows the number range of its block and, when clicked, tells its ServerListPanel to show that
 * block's servers. CurServerUnit shows one server's number, name and state and hands that server
 * to LoginCtrl on click.
 */
using UnityEngine;


public class CurServerGroupUnit : DragItemPanel
{
    public UILabel serverIndexLabel;
    public ServerListPanel parent;
    public int index;
    public SelectServerData.WsServerUnit[] group;
    public override void InitModel(object curargs)
    {
        // curargs must be an object array of index, server group and parent panel, in that order.
        object[] _args = (object[])curargs;
        this.index = (int)_args[0];
        this.group = (SelectServerData.WsServerUnit[])_args[1];
        this.parent = (ServerListPanel)_args[2];
        // The range depends only on the index: with a fragment of 10, index 2 shows 21 to 30,
        // whatever the group's length.
        ShowServerInfo(this.index * SystemDataContant.server_show_fragment + 1, this.index * SystemDataContant.server_show_fragment + SystemDataContant.server_show_fragment);
    }

    public void ShowServerInfo(int start, int end)
    {
		serverIndexLabel.text = GameTools.GetErrCodeText (8127,new string[]{ start.ToString (), end.ToString ()});
    }

    public void OnClick()
    {
        this.parent.RresthCurSeverList(this.index, this.group);
    }
}

public class CurServerUnit : DragItemPanel
{
    public UILabel serverIndexLabel;
    public UILabel serverNameLabel;
    public UILabel serverStateLabel;
    private SelectServerData.WsServerUnit curServer;

    public override void InitModel(object curargs)
    {
        // Expects an object array of the displayed number and the server.
        object[] _args = (object[])curargs;
        int _index = (int)_args[0];
        this.curServer = (SelectServerData.WsServerUnit)_args[1];
        ShowServerInfo(_index, this.curServer);
    }

    public void ShowServerInfo(int serverIndex, SelectServerData.WsServerUnit curServer)
    {
		serverIndexLabel.text = GameTools.GetErrCodeText ((int)ECodeText.CODE_TEXT_WS_DIS,new string[]{serverIndex.ToString ()}) ;
        // States 0 to 4 each set their own text and colour; any other state keeps the text and
        // colour a reused row showed before.
        switch (curServer.state)
        {
            case 0:
                serverStateLabel.text = GameTools.GetErrCodeText((int)ECodeText.CODE_TEXT_SEROVER_GOOD);
                serverStateLabel.color = new Color(0.03529412f, 1, 0);
                break;
            case 1:
                serverStateLabel.text = GameTools.GetErrCodeText((int)ECodeText.CODE_TEXT_SEROVER_REDICULE);
                serverStateLabel.color = new Color(1, 1, 1);
                break;
            case 2:
                serverStateLabel.text = GameTools.GetErrCodeText((int)ECodeText.CODE_TEXT_SEROVER_WATCH);
                serverStateLabel.color = new Color(0.6470588f, 0.6470588f, 0.6470588f);
                break;
            case 3:
                serverStateLabel.text = GameTools.GetErrCodeText((int)ECodeText.CODE_TEXT_SEROVER_CROWDED);
                serverStateLabel.color = new Color(1, 0, 0);
                break;
            case 4:
                serverStateLabel.text = GameTools.GetErrCodeText((int)ECodeText.CODE_TEXT_SEROVER_HOT);
                serverStateLabel.color = new Color(1, 0.972549f, 0);
                break;
        }
        // The name is set for every state.
        this.serverNameLabel.text = curServer.sName;
    }

    public void OnClick()
    {
        // Uses the server stored by InitModel.
        Singleton<LoginCtrl>.Instance.SelectLoginServer(this.curServer);
    }
}
