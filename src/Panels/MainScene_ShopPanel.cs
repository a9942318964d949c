public class MainScene_ShopPanel : GroupListPanel
{
}
