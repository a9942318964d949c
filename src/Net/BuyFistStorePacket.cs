/*
 * Request packet: a BuyStoreRequest body sent under opcode REQUEST_BUY_FIST_STORE.
 */
using com.torlebex.xxjn.proto;

public class BuyFistStorePacket : Packet<BuyStoreRequest>
{
    public BuyFistStorePacket() : base(Opcodes.REQUEST_BUY_FIST_STORE) { }
}
