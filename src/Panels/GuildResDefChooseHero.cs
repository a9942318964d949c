public class GuildResDefChooseHero : PanelUnit
{
}
