public class MainScene_GuildShopPanel : PanelUnit
{
}
