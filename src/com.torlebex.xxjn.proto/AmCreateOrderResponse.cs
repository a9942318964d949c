/*
 * A protobuf response holding one string, order_id, under tag 1.
 */
using ProtoBuf;

namespace com.torlebex.xxjn.proto
{
    [ProtoContract]
    public class AmCreateOrderResponse
    {
        [ProtoMember(1)] public string order_id;
    }
}
