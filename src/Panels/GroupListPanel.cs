/// <summary>
/// Panel made of tabs, each one a panel of its own; default_panelId is the tab to open on.
/// </summary>
public class GroupListPanel : PanelUnit
{
    public PANEL_ID default_panelId;
}
