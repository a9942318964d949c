/*
 * Request packet: a GetArenaMainRequest body sent under opcode Request_GetArenaMain.
 */
using com.torlebex.xxjn.proto;

public class GetArenaMainPacket : Packet<GetArenaMainRequest>
{
    public GetArenaMainPacket() : base(Opcodes.Request_GetArenaMain) { }
}
