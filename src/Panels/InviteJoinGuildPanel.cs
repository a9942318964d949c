/// <summary>
/// A PanelUnit subclass with no fields or methods of its own.
/// </summary>
public class InviteJoinGuildPanel : PanelUnit
{
}
