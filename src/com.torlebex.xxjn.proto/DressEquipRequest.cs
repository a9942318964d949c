/*
 * A protobuf message pairing an equipment db id with a soul db id.
 */
using ProtoBuf;

namespace com.torlebex.xxjn.proto
{
    [ProtoContract]
    public class DressEquipRequest
    {
        [ProtoMember(1)] public long equipDbId;
        [ProtoMember(2)] public long soulDbId;
    }
}
