/*
 * Protobuf-net message carrying user, password and sid strings at tags 1 to 3.
 */
using ProtoBuf;

namespace com.torlebex.xxjn.proto
{
    [ProtoContract]
    public class LoginRequest
    {
        [ProtoMember(1)] public string user;
        [ProtoMember(2)] public string password;
        [ProtoMember(3)] public string sid;
    }
}
