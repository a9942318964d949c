/*
 * Request packet: a BuyStoreRequest body sent under opcode REQUEST_BUYTOWERSTORE.
 */
using com.torlebex.xxjn.proto;

public class BuyTowerStorePacket : Packet<BuyStoreRequest>
{
    public BuyTowerStorePacket() : base(Opcodes.REQUEST_BUYTOWERSTORE) { }
}
