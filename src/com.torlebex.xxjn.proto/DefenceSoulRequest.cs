using ProtoBuf;

namespace com.torlebex.xxjn.proto
{
    [ProtoContract]
    public class DefenceSoulRequest
    {
        [ProtoMember(1)] public long pid;
    }
}
