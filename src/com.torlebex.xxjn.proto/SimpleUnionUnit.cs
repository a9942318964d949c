/*
 * Protobuf-net message of eleven fields at tags 1 to 11; name and owner_name are strings, and the
 * rest, from id to emblem_id, are ints.
 */
using ProtoBuf;

namespace com.torlebex.xxjn.proto
{
    [ProtoContract]
    public class SimpleUnionUnit
    {
        [ProtoMember(1)] public int id;
        [ProtoMember(2)] public string name;
        [ProtoMember(3)] public int level;
        [ProtoMember(4)] public int member_num;
        [ProtoMember(5)] public int member_maxNum;
        [ProtoMember(6)] public int battle_power;
        [ProtoMember(7)] public string owner_name;
        [ProtoMember(8)] public int state;
        [ProtoMember(9)] public int limit_level;
        [ProtoMember(10)] public int message_id;
        [ProtoMember(11)] public int emblem_id;
    }
}
