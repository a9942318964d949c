/*
 * Request packet: its data, a RecTowerEventRequest, is sent under Opcodes.Request_RecTowerEvent.
 */
using com.torlebex.xxjn.proto;

public class RecTowerEventPacket : Packet<RecTowerEventRequest>
{
    public RecTowerEventPacket() : base(Opcodes.Request_RecTowerEvent) { }
}
