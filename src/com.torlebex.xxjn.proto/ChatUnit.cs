/*
 * One chat line: type takes a ChatType value, and fromRole and toRole nest ChatRole messages under
 * tags 2 and 3.
 */
using ProtoBuf;

namespace com.torlebex.xxjn.proto
{
    [ProtoContract]
    public class ChatUnit
    {
        [ProtoMember(1)] public ChatType type;
        [ProtoMember(2)] public ChatRole fromRole;
        [ProtoMember(3)] public ChatRole toRole;
        [ProtoMember(4)] public int tm;
        [ProtoMember(5)] public string message;
    }
}
