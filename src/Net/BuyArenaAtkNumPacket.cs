/*
 * Request packet: an EmptyRequest body sent under opcode Request_BuyArenaAtkNum.
 */
using com.torlebex.xxjn.proto;

public class BuyArenaAtkNumPacket : Packet<EmptyRequest>
{
    public BuyArenaAtkNumPacket() : base(Opcodes.Request_BuyArenaAtkNum) { }
}
