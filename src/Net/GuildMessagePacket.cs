/*
 * Request packet: an EmptyRequest body sent under opcode REQUEST_GUILD_MESSAGE.
 */
using com.torlebex.xxjn.proto;

public class GuildMessagePacket : Packet<EmptyRequest>
{
    public GuildMessagePacket() : base(Opcodes.REQUEST_GUILD_MESSAGE) { }
}
