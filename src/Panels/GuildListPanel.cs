public class GuildListPanel : PanelUnit
{
}
