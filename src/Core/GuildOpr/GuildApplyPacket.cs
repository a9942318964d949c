/*
 * Binds a GuildApplyRequest body to opcode REQUEST_GUILD_APPLY for sending.
 */
using com.torlebex.xxjn.proto;

namespace Core.GuildOpr
{
    public class GuildApplyPacket : Packet<GuildApplyRequest>
    {
        public GuildApplyPacket() : base(Opcodes.REQUEST_GUILD_APPLY) { }
    }
}
