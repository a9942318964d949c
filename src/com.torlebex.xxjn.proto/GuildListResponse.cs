/*
 * Protobuf message with SimpleUnionUnit entries as field 1, starting as an empty list.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace com.torlebex.xxjn.proto
{
    [ProtoContract]
    public class GuildListResponse
    {
        [ProtoMember(1)] public List<SimpleUnionUnit> unions = new List<SimpleUnionUnit>();
    }
}
