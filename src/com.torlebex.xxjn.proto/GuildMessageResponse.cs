/*
 * Protobuf message with MessageUnit entries as field 1, starting as an empty list.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace com.torlebex.xxjn.proto
{
    [ProtoContract]
    public class GuildMessageResponse
    {
        [ProtoMember(1)] public List<MessageUnit> messages = new List<MessageUnit>();
    }
}
