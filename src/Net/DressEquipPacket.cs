/*
 * Request packet: a DressEquipRequest body sent under opcode REQUEST_DRESSEQUIP.
 */
using com.torlebex.xxjn.proto;

public class DressEquipPacket : Packet<DressEquipRequest>
{
    public DressEquipPacket() : base(Opcodes.REQUEST_DRESSEQUIP) { }
}
