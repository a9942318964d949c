/*
 * Request packet: a ManuRequest body sent under opcode REQUEST_MANU.
 */
using com.torlebex.xxjn.proto;

public class CManuPacket : Packet<ManuRequest>
{
    public CManuPacket() : base(Opcodes.REQUEST_MANU) { }
}
