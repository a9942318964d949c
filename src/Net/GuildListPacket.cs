/*
 * Request packet: an EmptyRequest body sent under opcode REQUEST_GUILD_LIST.
 */
using com.torlebex.xxjn.proto;

public class GuildListPacket : Packet<EmptyRequest>
{
    public GuildListPacket() : base(Opcodes.REQUEST_GUILD_LIST) { }
}
