/*
 * Protobuf-net message carrying one long, rolerId, at tag 1.
 */
using ProtoBuf;

namespace com.torlebex.xxjn.proto
{
    [ProtoContract]
    public class RoleInfoRequest
    {
        [ProtoMember(1)] public long rolerId;
    }
}
