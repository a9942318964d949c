/*
 * A protobuf message that declares no fields.
 */
using ProtoBuf;

namespace com.torlebex.xxjn.proto
{
    [ProtoContract]
    public class GetManuRequest
    {
    }
}
