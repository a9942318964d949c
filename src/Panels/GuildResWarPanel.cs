public class GuildResWarPanel : PanelUnit
{
}
