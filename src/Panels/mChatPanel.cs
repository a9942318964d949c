public class mChatPanel : PanelUnit
{
}
