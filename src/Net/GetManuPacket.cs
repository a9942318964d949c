/*
 * Request packet: a GetManuRequest body sent under opcode REQUEST_GETMANU.
 */
using com.torlebex.xxjn.proto;

public class GetManuPacket : Packet<GetManuRequest>
{
    public GetManuPacket() : base(Opcodes.REQUEST_GETMANU) { }
}
