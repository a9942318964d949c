/*
 * A protobuf message carrying one shipId under tag 1.
 */
using ProtoBuf;

namespace com.torlebex.xxjn.proto
{
    [ProtoContract]
    public class CreateShipRequest
    {
        [ProtoMember(1)] public int shipId;
    }
}
