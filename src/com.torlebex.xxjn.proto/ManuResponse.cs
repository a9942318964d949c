/*
 * Protobuf-net message with one ItemDrop list, drop, which starts empty.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace com.torlebex.xxjn.proto
{
    [ProtoContract]
    public class ManuResponse
    {
        [ProtoMember(1)] public List<ItemDrop> drop = new List<ItemDrop>();
    }
}
