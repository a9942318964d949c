/*
 * Request packet: a RoleInfoRequest body sent under opcode REQUEST_FRIEND_GET_ROLE_INFO.
 */
using com.torlebex.xxjn.proto;

public class FriendGetRoleInfoPacket : Packet<RoleInfoRequest>
{
    public FriendGetRoleInfoPacket() : base(Opcodes.REQUEST_FRIEND_GET_ROLE_INFO) { }
}
