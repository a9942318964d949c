/*
 * Protobuf-net message pairing a long pid with an int exp.
 */
using ProtoBuf;

namespace com.torlebex.xxjn.proto
{
    [ProtoContract]
    public class RewardSoul
    {
        [ProtoMember(1)] public long pid;
        [ProtoMember(2)] public int exp;
    }
}
