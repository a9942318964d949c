/*
 * A protobuf request holding the store position pos under tag 1.
 */
using ProtoBuf;

namespace com.torlebex.xxjn.proto
{
    [ProtoContract]
    public class BuyStoreRequest
    {
        [ProtoMember(1)] public int pos;
    }
}
