/// <summary>
/// A PanelUnit that adds no fields or methods of its own.
/// </summary>
public class SoulTipsPanel : PanelUnit
{
}
