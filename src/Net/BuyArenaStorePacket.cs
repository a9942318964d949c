/*
 * Request packet: a BuyStoreRequest body sent under opcode Request_BuyArenaStore.
 */
using com.torlebex.xxjn.proto;

public class BuyArenaStorePacket : Packet<BuyStoreRequest>
{
    public BuyArenaStorePacket() : base(Opcodes.Request_BuyArenaStore) { }
}
