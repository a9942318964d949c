/*
 * Binds an OperateMemberJobRequest body to opcode REQUEST_GUILD_OPERATE_MEMBER_JOB for sending.
 */
using com.torlebex.xxjn.proto;

namespace Core.GuildOpr
{
    public class OperateMemberJobPacket : Packet<OperateMemberJobRequest>
    {
        public OperateMemberJobPacket() : base(Opcodes.REQUEST_GUILD_OPERATE_MEMBER_JOB) { }
    }
}
