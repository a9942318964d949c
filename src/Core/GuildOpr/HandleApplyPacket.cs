/*
 * Binds a HandleApplyRequest body to opcode REQUEST_GUILD_HANDLE_APPLY for sending.
 */
using com.torlebex.xxjn.proto;

namespace Core.GuildOpr
{
    public class HandleApplyPacket : Packet<HandleApplyRequest>
    {
        public HandleApplyPacket() : base(Opcodes.REQUEST_GUILD_HANDLE_APPLY) { }
    }
}
