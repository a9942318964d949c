/// <summary>
/// A PanelUnit with no members beyond what PanelUnit already gives.
/// </summary>
public class VIPPanel : PanelUnit
{
}
