/*
 * A protobuf request carrying a single int, type, under tag 1.
 */
using ProtoBuf;

namespace com.torlebex.xxjn.proto
{
    [ProtoContract]
    public class GetArenaMainRequest
    {
        [ProtoMember(1)] public int type;
    }
}
