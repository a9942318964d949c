/*
 * The constructor gives ItemListPanel its request, answer opcode and row prefab; Rows turns the
 * parsed GuildMessageResponse messages into rows.
 */
using System.Collections;
using com.torlebex.xxjn.proto;

public class GuildMessagePanel : ItemListPanel
{
    public GuildMessagePanel()
    {
        request = new GuildMessagePacket();
        answer = Opcodes.RESPONSE_GUILD_MESSAGE;
        itemPath = UI.DragItem.messageListItem;
    }

    protected override ArrayList Rows(object body)
    {
        return new ArrayList(UnitySingleton<NetworkManager>.Instance.Parse<GuildMessageResponse>(body).messages);
    }
}
