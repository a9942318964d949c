public class GuildPanel : PanelUnit
{
}
