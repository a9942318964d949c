/*
 * Protobuf-net message pairing soulId (tag 1) with pos (tag 2).
 */
using ProtoBuf;

namespace com.torlebex.xxjn.proto
{
    [ProtoContract]
    public class MatrixUnit
    {
        [ProtoMember(1)] public int soulId;
        [ProtoMember(2)] public int pos;
    }
}
