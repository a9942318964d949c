using com.torlebex.xxjn.proto;

namespace Core.GuildOpr
{
    public class GetDefenceRewardPacket : Packet<DefenceSoulRequest>
    {
        /// <summary>
        /// Binds a DefenceSoulRequest body to opcode REQUEST_GUILD_GET_DEF_REWARD for sending.
        /// </summary>
        public GetDefenceRewardPacket() : base(Opcodes.REQUEST_GUILD_GET_DEF_REWARD) { }
    }
}
