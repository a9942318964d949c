/// <summary>
/// A PanelUnit subclass that adds no members of its own.
/// </summary>
public class FriendPanel : PanelUnit
{
}
