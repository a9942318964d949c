public class GuildResDefPanel : PanelUnit
{
}
