/// <summary>
/// Passes BaseShopPanel the union store's request and response opcodes and row prefab.
/// </summary>
public class MainScene_GuildShopPanel : BaseShopPanel
{
    public MainScene_GuildShopPanel() : base(Opcodes.REQUEST_GET_UNION_STORE, Opcodes.RESPONSE_GET_UNION_STORE, UI.DragItem.guildStoreItem) { }
}
