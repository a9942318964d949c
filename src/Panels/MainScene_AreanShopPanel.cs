/// <summary>
/// Passes BaseShopPanel the arena store's request and response opcodes and row prefab.
/// </summary>
public class MainScene_AreanShopPanel : BaseShopPanel
{
    public MainScene_AreanShopPanel() : base(Opcodes.Request_GetArenaStore, Opcodes.Response_GetArenaStore, UI.DragItem.arenaStoreItem) { }
}
