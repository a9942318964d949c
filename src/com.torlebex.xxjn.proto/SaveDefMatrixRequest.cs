/*
 * Protobuf-net message with an int rsId and a matrix string.
 */
using ProtoBuf;

namespace com.torlebex.xxjn.proto
{
    [ProtoContract]
    public class SaveDefMatrixRequest
    {
        [ProtoMember(1)] public int rsId;
        [ProtoMember(2)] public string matrix;
    }
}
