/// <summary>
/// A PanelUnit with no members beyond what PanelUnit already gives.
/// </summary>
public class MainScene_SellItemPanel : PanelUnit
{
}
