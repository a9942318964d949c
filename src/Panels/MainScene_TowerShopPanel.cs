public class MainScene_TowerShopPanel : PanelUnit
{
}
