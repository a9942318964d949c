using ProtoBuf;

namespace com.torlebex.xxjn.proto
{
    [ProtoContract]
    public class UpEquipLvResponse
    {
        /// <summary>Levels the item gained.</summary>
        [ProtoMember(1)] public int addLv;
    }
}
