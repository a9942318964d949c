/*
 * Request packet: a GetVivoSignRequest body sent under opcode REQUEST_GET_VIVOSIGN.
 */
using com.torlebex.xxjn.proto;

public class GetVivoSignPacket : Packet<GetVivoSignRequest>
{
    public GetVivoSignPacket() : base(Opcodes.REQUEST_GET_VIVOSIGN) { }
}
