/*
 * Protobuf message with a WarGuild list as field 1, starting empty.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace com.torlebex.xxjn.proto
{
    [ProtoContract]
    public class GetResWarMainResponse
    {
        [ProtoMember(1)] public List<WarGuild> guilds = new List<WarGuild>();
    }
}
