/*
 * Request packet: a LoginRequest body sent under opcode REQUEST_LOGIN_MSG.
 */
using com.torlebex.xxjn.proto;

public class LoginPacket : Packet<LoginRequest>
{
    public LoginPacket() : base(Opcodes.REQUEST_LOGIN_MSG) { }
}
