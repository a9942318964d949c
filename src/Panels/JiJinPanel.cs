/// <summary>
/// A PanelUnit with nothing declared beyond the PanelUnit base.
/// </summary>
public class JiJinPanel : PanelUnit
{
}
