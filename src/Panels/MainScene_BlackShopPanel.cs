public class MainScene_BlackShopPanel : PanelUnit
{
}
