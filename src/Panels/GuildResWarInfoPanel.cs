public class GuildResWarInfoPanel : PanelUnit
{
}
