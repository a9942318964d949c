/// <summary>
/// Passes BaseShopPanel the black store's request and response opcodes and row prefab.
/// </summary>
public class MainScene_BlackShopPanel : BaseShopPanel
{
    public MainScene_BlackShopPanel() : base(Opcodes.REQUEST_GETBLACKSTORE, Opcodes.RESPONSE_GETBLACKSTORE, UI.DragItem.blackStoreItem) { }
}
