/*
 * Protobuf-net message holding four ints, type, itemId, num and frag, at tags 1 to 4.
 */
using ProtoBuf;

namespace com.torlebex.xxjn.proto
{
    [ProtoContract]
    public class ItemDrop
    {
        [ProtoMember(1)] public int type;
        [ProtoMember(2)] public int itemId;
        [ProtoMember(3)] public int num;
        [ProtoMember(4)] public int frag;
    }
}
