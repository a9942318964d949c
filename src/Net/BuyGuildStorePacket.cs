/*
 * Request packet: a BuyStoreRequest body sent under opcode REQUEST_BUY_UNION_STORE.
 */
using com.torlebex.xxjn.proto;

public class BuyGuildStorePacket : Packet<BuyStoreRequest>
{
    public BuyGuildStorePacket() : base(Opcodes.REQUEST_BUY_UNION_STORE) { }
}
