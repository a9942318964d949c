/*
 * Protobuf-net message of three ints, icon, level and crystal, and a name string.
 */
using ProtoBuf;

namespace com.torlebex.xxjn.proto
{
    [ProtoContract]
    public class WarGuild
    {
        [ProtoMember(1)] public int icon;
        [ProtoMember(2)] public int level;
        [ProtoMember(3)] public int crystal;
        [ProtoMember(4)] public string name;
    }
}
