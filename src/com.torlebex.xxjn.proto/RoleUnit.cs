/*
 * Protobuf-net message of a long role_id plus role_name and server_name strings.
 */
using ProtoBuf;

namespace com.torlebex.xxjn.proto
{
    [ProtoContract]
    public class RoleUnit
    {
        [ProtoMember(1)] public long role_id;
        [ProtoMember(2)] public string role_name;
        [ProtoMember(3)] public string server_name;
    }
}
