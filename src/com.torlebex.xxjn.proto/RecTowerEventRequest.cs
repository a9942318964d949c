/*
 * Protobuf-net message carrying one int, eventId, at tag 1.
 */
using ProtoBuf;

namespace com.torlebex.xxjn.proto
{
    [ProtoContract]
    public class RecTowerEventRequest
    {
        [ProtoMember(1)] public int eventId;
    }
}
