/*
 * Request packet: an EmptyRequest body sent under opcode Request_GetTowerMain.
 */
using com.torlebex.xxjn.proto;

public class GetTowerMainPacket : Packet<EmptyRequest>
{
    public GetTowerMainPacket() : base(Opcodes.Request_GetTowerMain) { }
}
