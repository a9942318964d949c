/*
 * Same DefenceSoulRequest body as GetDefenceRewardPacket, but sent under
 * REQUEST_GUILD_REMOVE_DEF_SOUL.
 */
using com.torlebex.xxjn.proto;

namespace Core.GuildOpr
{
    public class RemoveDefenceSoulPacket : Packet<DefenceSoulRequest>
    {
        public RemoveDefenceSoulPacket() : base(Opcodes.REQUEST_GUILD_REMOVE_DEF_SOUL) { }
    }
}
