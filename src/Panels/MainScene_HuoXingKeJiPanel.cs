/// <summary>
/// Passes BaseShopPanel the GUANDA store's request and response opcodes and row prefab.
/// </summary>
public class MainScene_HuoXingKeJiPanel : BaseShopPanel
{
    public MainScene_HuoXingKeJiPanel() : base(Opcodes.REQUEST_GET_GUANDA_STORE, Opcodes.RESPONSE_GET_GUANDA_STORE, UI.DragItem.huoxingkejiStoreItem) { }
}
