/*
 * Protobuf request with a union id, an accept flag and a message id.
 */
using ProtoBuf;

namespace com.torlebex.xxjn.proto
{
    [ProtoContract]
    public class GuildApplyRequest
    {
        [ProtoMember(1)] public int union_id;
        [ProtoMember(2)] public bool accept;
        [ProtoMember(3)] public int message_id;
    }
}
