public class MainScene_MorraShopPanel : PanelUnit
{
}
