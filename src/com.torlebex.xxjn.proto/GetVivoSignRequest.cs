/*
 * Protobuf request with three string fields: user id, product name and extend data.
 */
using ProtoBuf;

namespace com.torlebex.xxjn.proto
{
    [ProtoContract]
    public class GetVivoSignRequest
    {
        [ProtoMember(1)] public string user_id;
        [ProtoMember(2)] public string product_name;
        [ProtoMember(3)] public string extend_data;
    }
}
