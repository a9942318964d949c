/// <summary>
/// A PanelUnit with no members beyond what PanelUnit already gives.
/// </summary>
public class RankPanel_RealTimePanel : PanelUnit
{
}
