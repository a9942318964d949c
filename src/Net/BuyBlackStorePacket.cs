/*
 * Request packet: a BuyStoreRequest body sent under opcode REQUEST_BUYBLACKSTORE.
 */
using com.torlebex.xxjn.proto;

public class BuyBlackStorePacket : Packet<BuyStoreRequest>
{
    public BuyBlackStorePacket() : base(Opcodes.REQUEST_BUYBLACKSTORE) { }
}
