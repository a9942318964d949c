/*
 * Request packet: an EmptyRequest body sent under opcode Request_ClearArenaAtkCd.
 */
using com.torlebex.xxjn.proto;

public class ClearArenaAtkCdPacket : Packet<EmptyRequest>
{
    public ClearArenaAtkCdPacket() : base(Opcodes.Request_ClearArenaAtkCd) { }
}
