public class GuildMemberPanel : PanelUnit
{
}
