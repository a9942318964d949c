/*
 * Protobuf-net message of seven fields at tags 1 to 7: a long id, a name string, and the ints
 * level, battle_power, donate, offline_time and job.
 */
using ProtoBuf;

namespace com.torlebex.xxjn.proto
{
    [ProtoContract]
    public class UnionMemberUnit
    {
        [ProtoMember(1)] public long id;
        [ProtoMember(2)] public string name;
        [ProtoMember(3)] public int level;
        [ProtoMember(4)] public int battle_power;
        [ProtoMember(5)] public int donate;
        [ProtoMember(6)] public int offline_time;
        [ProtoMember(7)] public int job;
    }
}
