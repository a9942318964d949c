/// <summary>
/// A PanelUnit that adds no members to what it inherits.
/// </summary>
public class RankPanel_GetCrystal : PanelUnit
{
}
