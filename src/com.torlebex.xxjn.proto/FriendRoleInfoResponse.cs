using System.Collections.Generic;
using ProtoBuf;

namespace com.torlebex.xxjn.proto
{
    /// <summary>
    /// A player's brief info: the heroes of its formation.
    /// </summary>
    [ProtoContract]
    public class FriendRoleInfoResponse
    {
        [ProtoMember(1)] public List<SimpleSoulUnit> souls = new List<SimpleSoulUnit>();
    }
}
