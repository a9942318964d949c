/*
 * Members as UnionMemberUnit entries; GuildMemberInfoPanel shows one member's name, level and
 * power.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace com.torlebex.xxjn.proto
{
    [ProtoContract]
    public class GuildMemberListResponse
    {
        [ProtoMember(1)] public List<UnionMemberUnit> members = new List<UnionMemberUnit>();
    }
}
