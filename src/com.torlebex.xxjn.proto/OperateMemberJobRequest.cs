/*
 * Protobuf-net message with a long role_id and an int job.
 */
using ProtoBuf;

namespace com.torlebex.xxjn.proto
{
    [ProtoContract]
    public class OperateMemberJobRequest
    {
        [ProtoMember(1)] public long role_id;
        [ProtoMember(2)] public int job;
    }
}
