public class GuildEmblemPanel : PanelUnit
{
}
