/*
 * The cached chat lines, which mChatPanel turns into one row each.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace com.torlebex.xxjn.proto
{
    [ProtoContract]
    public class ChatCacheResponse
    {
        [ProtoMember(1)] public List<ChatUnit> chats = new List<ChatUnit>();
    }
}
