/*
 * Request packet: a BuyStoreRequest body sent under opcode REQUEST_BUY_GUANDA_STORE.
 */
using com.torlebex.xxjn.proto;

public class BuyGundamMetalStorePacket : Packet<BuyStoreRequest>
{
    public BuyGundamMetalStorePacket() : base(Opcodes.REQUEST_BUY_GUANDA_STORE) { }
}
