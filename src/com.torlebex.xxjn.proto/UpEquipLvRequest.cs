/*
 * Protobuf-net message with a long id and an int type.
 */
using ProtoBuf;

namespace com.torlebex.xxjn.proto
{
    [ProtoContract]
    public class UpEquipLvRequest
    {
        [ProtoMember(1)] public long id;
        [ProtoMember(2)] public int type;
    }
}
