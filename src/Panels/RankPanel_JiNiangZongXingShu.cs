/// <summary>
/// A PanelUnit subclass that declares no fields or methods itself.
/// </summary>
public class RankPanel_JiNiangZongXingShu : PanelUnit
{
}
