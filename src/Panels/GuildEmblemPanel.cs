using System.Collections;

/// <summary>
/// The emblems of the emblem table, one item each.
/// </summary>
public class GuildEmblemPanel : ItemListPanel
{
    public GuildEmblemPanel()
    {
        itemPath = "gonghui/huizhang";
    }

    protected override ArrayList Rows(object body)
    {
        return new ArrayList(GameMain.Instance.staticDataPool.configUnionEmblemPool._datapool.Values);
    }
}
