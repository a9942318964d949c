/*
 * Every show requests the war's guild list. OnMain clears the grid, adds a GuildResWarItem for
 * each guild in answer order and repositions the grid.
 */
using com.torlebex.xxjn.proto;

/// <summary>
/// The guilds of the resource war, one GuildResWarItem each; picking one opens its war.
/// </summary>
public class GuildResWarPanel : PanelUnit
{
    public override void OnEnable()
    {
        UnitySingleton<NetworkManager>.Instance.Send(Opcodes.REQUEST_GUILD_GET_RESWAR_MAIN, new EmptyRequest());
    }

    protected override void OnAddListener()
    {
        GameMain.Instance.evt.AddListener(Opcodes.RESPONSE_GUILD_GET_RESWAR_MAIN, OnMain);
    }

    protected override void OnRemoveListener()
    {
        GameMain.Instance.evt.RemoveListener(Opcodes.RESPONSE_GUILD_GET_RESWAR_MAIN, OnMain);
    }

    private void OnMain(object arg)
    {
        GetResWarMainResponse res = UnitySingleton<NetworkManager>.Instance.Parse<GetResWarMainResponse>(arg);
        UIGrid grid = basePanel.grid[0];
        // Children are destroyed from the last index down, so GetChild(i) stays valid whether or
        // not each destroy detaches its child at once.
        for (int i = grid.transform.childCount - 1; i >= 0; i--)
        {
            NGUITools.Destroy(grid.transform.GetChild(i).gameObject);
        }
        foreach (WarGuild guild in res.guilds)
        {
            GameTools.AddChild(grid.gameObject, UI.DragItem.prePath + "/" + UI.DragItem.GuildResWarItem).GetComponent<GuildResWarItem>().initView(guild);
        }
        // Reposition runs after all items are added, so the grid lays them out once.
        grid.Reposition();
    }
}
