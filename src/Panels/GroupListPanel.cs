/// <summary>
/// Panel made of tabs, each one a panel of its own; default_panelId is the tab it opens on, and
/// closes with it.
/// </summary>
public class GroupListPanel : PanelUnit
{
    public PANEL_ID default_panelId;

    public override void OnEnable()
    {
        GameTools.OpenPanelID(default_panelId);
    }

    public override void OnDisable()
    {
        GameTools.ClosePanelID(default_panelId);
    }
}
