/*
 * Protobuf-net message wrapping a single PlayerVo, player, at tag 1.
 */
using ProtoBuf;

namespace com.torlebex.xxjn.proto
{
    [ProtoContract]
    public class LoginResponse
    {
        [ProtoMember(1)] public PlayerVo player;
    }
}
