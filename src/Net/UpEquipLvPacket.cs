/*
 * Request packet: its data, an UpEquipLvRequest, is sent under Opcodes.REQUEST_UPEQUIPLVR.
 */
using com.torlebex.xxjn.proto;

public class UpEquipLvPacket : Packet<UpEquipLvRequest>
{
    public UpEquipLvPacket() : base(Opcodes.REQUEST_UPEQUIPLVR) { }
}
