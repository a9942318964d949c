/*
 * Request packet: a CreateShipRequest body sent under opcode REQUEST_CREATESHIP.
 */
using com.torlebex.xxjn.proto;

public class CreateShipPacket : Packet<CreateShipRequest>
{
    public CreateShipPacket() : base(Opcodes.REQUEST_CREATESHIP) { }
}
