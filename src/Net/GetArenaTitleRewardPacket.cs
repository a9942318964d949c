/*
 * Request packet: an EmptyRequest body sent under opcode Request_GetArenaTitleReward.
 */
using com.torlebex.xxjn.proto;

public class GetArenaTitleRewardPacket : Packet<EmptyRequest>
{
    public GetArenaTitleRewardPacket() : base(Opcodes.Request_GetArenaTitleReward) { }
}
