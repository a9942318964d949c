using System.Collections.Generic;
using ProtoBuf;

namespace com.torlebex.xxjn.proto
{
    /// <summary>
    /// A war's sides: the attacking roles and the defending heroes (grouped by role_id).
    /// </summary>
    [ProtoContract]
    public class ShowReadyBattleResponse
    {
        [ProtoMember(1)] public List<AttackRole> attackers = new List<AttackRole>();
        [ProtoMember(2)] public List<DefenceSoul> defenders = new List<DefenceSoul>();
    }
}
