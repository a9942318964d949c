/*
 * Protobuf-net message pairing manuId with the ints freeNum, freeTm, singleNum and tenNum, plus an
 * ItemDrop list at tag 6 that starts empty.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace com.torlebex.xxjn.proto
{
    [ProtoContract]
    public class ManuUnit
    {
        [ProtoMember(1)] public int manuId;
        [ProtoMember(2)] public int freeNum;
        [ProtoMember(3)] public int freeTm;
        [ProtoMember(4)] public int singleNum;
        [ProtoMember(5)] public int tenNum;
        [ProtoMember(6)] public List<ItemDrop> drop = new List<ItemDrop>();
    }
}
