/// <summary>
/// Passes BaseShopPanel the FIST store's request and response opcodes and row prefab.
/// </summary>
public class MainScene_MorraShopPanel : BaseShopPanel
{
    public MainScene_MorraShopPanel() : base(Opcodes.REQUEST_GET_FIST_STORE, Opcodes.RESPONSE_GET_FIST_STORE, UI.DragItem.morraStoreItem) { }
}
