/*
 * Protobuf-net message: message_id at tag 1, accept flag at tag 2.
 */
using ProtoBuf;

namespace com.torlebex.xxjn.proto
{
    [ProtoContract]
    public class HandleApplyRequest
    {
        [ProtoMember(1)] public int message_id;
        [ProtoMember(2)] public bool accept;
    }
}
