/*
 * Request packet: its data, a RoleInfoRequest, is sent under Opcodes.REQUEST_ROLE_INFO.
 */
using com.torlebex.xxjn.proto;

public class RoleInfoPacket : Packet<RoleInfoRequest>
{
    public RoleInfoPacket() : base(Opcodes.REQUEST_ROLE_INFO) { }
}
