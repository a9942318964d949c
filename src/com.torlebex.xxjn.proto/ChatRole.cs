/*
 * A chat participant's rid and name; mChatPanel shows the name.
 */
using ProtoBuf;

namespace com.torlebex.xxjn.proto
{
    [ProtoContract]
    public class ChatRole
    {
        [ProtoMember(1)] public long rid;
        [ProtoMember(2)] public string name;
    }
}
