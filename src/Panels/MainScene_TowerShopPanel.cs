/// <summary>
/// Passes BaseShopPanel the tower store's request and response opcodes and row prefab.
/// </summary>
public class MainScene_TowerShopPanel : BaseShopPanel
{
    public MainScene_TowerShopPanel() : base(Opcodes.REQUEST_GETTOWERSTORE, Opcodes.RESPONSE_GETTOWERSTORE, UI.DragItem.towerStoreItem) { }
}
