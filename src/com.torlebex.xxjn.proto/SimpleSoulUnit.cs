/*
 * Protobuf-net message of four ints at tags 1 to 4: soulId, level, quality and battlePower.
 */
using ProtoBuf;

namespace com.torlebex.xxjn.proto
{
    [ProtoContract]
    public class SimpleSoulUnit
    {
        [ProtoMember(1)] public int soulId;
        [ProtoMember(2)] public int level;
        [ProtoMember(3)] public int quality;
        [ProtoMember(4)] public int battlePower;
    }
}
