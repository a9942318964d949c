/*
 * One attacking soul as a protobuf message; on the wire, each field is known by its ProtoMember
 * tag, not its name.
 */
using ProtoBuf;

namespace com.torlebex.xxjn.proto
{
    [ProtoContract]
    public class AttackSoul
    {
        [ProtoMember(1)] public long role_id;
        [ProtoMember(2)] public long pid;
        [ProtoMember(3)] public int sid;
        [ProtoMember(4)] public int level;
        [ProtoMember(5)] public int quality;
        [ProtoMember(6)] public int battle_power;
    }
}
