/*
 * Protobuf message with RewardSoul entries as field 1, starting as an empty list.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace com.torlebex.xxjn.proto
{
    [ProtoContract]
    public class GuildWarFinishResponse
    {
        [ProtoMember(1)] public List<RewardSoul> souls = new List<RewardSoul>();
    }
}
