/*
 * Request packet: an EmptyRequest body sent under opcode REQUEST_GETCHATCACHE.
 */
using com.torlebex.xxjn.proto;

public class GetChatCachePacket : Packet<EmptyRequest>
{
    public GetChatCachePacket() : base(Opcodes.REQUEST_GETCHATCACHE) { }
}
