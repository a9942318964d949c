/*
 * Protobuf-net message with an int manuId at tag 1 and an int num at tag 2.
 */
using ProtoBuf;

namespace com.torlebex.xxjn.proto
{
    [ProtoContract]
    public class ManuRequest
    {
        [ProtoMember(1)] public int manuId;
        [ProtoMember(2)] public int num;
    }
}
