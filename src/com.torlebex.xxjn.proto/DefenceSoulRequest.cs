using ProtoBuf;

namespace com.torlebex.xxjn.proto
{
    /// <summary>
    /// A defence hero; index: the slot it is sent to (adding only).
    /// </summary>
    [ProtoContract]
    public class DefenceSoulRequest
    {
        [ProtoMember(1)] public long pid;
        [ProtoMember(2)] public int index;
    }
}
