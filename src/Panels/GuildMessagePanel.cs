public class GuildMessagePanel : PanelUnit
{
}
