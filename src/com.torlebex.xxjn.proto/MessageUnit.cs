/*
 * Protobuf-net message of six fields at tags 1 to 6: ints id, union_id and message_type, strings
 * union_or_role_name and message_value, and int message_create_time.
 */
using ProtoBuf;

namespace com.torlebex.xxjn.proto
{
    [ProtoContract]
    public class MessageUnit
    {
        [ProtoMember(1)] public int id;
        [ProtoMember(2)] public int union_id;
        [ProtoMember(3)] public int message_type;
        [ProtoMember(4)] public string union_or_role_name;
        [ProtoMember(5)] public string message_value;
        [ProtoMember(6)] public int message_create_time;
    }
}
