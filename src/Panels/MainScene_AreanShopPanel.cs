public class MainScene_AreanShopPanel : PanelUnit
{
}
