/*
 * Guild list built on ItemListPanel: the constructor sets the request, its response opcode and the
 * row item, and Rows returns the response's unions.
 */
using System.Collections;
using com.torlebex.xxjn.proto;

public class GuildListPanel : ItemListPanel
{
    public GuildListPanel()
    {
        request = new GuildListPacket();
        answer = Opcodes.RESPONSE_GUILD_LIST;
        itemPath = UI.DragItem.guildListItem;
    }

    protected override ArrayList Rows(object body)
    {
        return new ArrayList(UnitySingleton<NetworkManager>.Instance.Parse<GuildListResponse>(body).unions);
    }
}
