public class FriendPanel_FriendInfoPanel : PanelUnit
{
}
