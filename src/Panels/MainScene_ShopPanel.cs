public class MainScene_ShopPanel : GroupListPanel
{
    public MainScene_ShopPanel()
    {
        // The main menu's shop button opens on the black market (gold and diamonds).
        default_panelId = PANEL_ID.MainScene_BlackShopPanel;
    }
}
