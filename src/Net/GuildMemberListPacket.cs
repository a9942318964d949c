/*
 * Request packet: an EmptyRequest body sent under opcode REQUEST_GUILD_MEMBER_LIST.
 */
using com.torlebex.xxjn.proto;

public class GuildMemberListPacket : Packet<EmptyRequest>
{
    public GuildMemberListPacket() : base(Opcodes.REQUEST_GUILD_MEMBER_LIST) { }
}
