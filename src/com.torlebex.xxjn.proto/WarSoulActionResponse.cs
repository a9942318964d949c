using ProtoBuf;

namespace com.torlebex.xxjn.proto
{
    /// <summary>
    /// A kill in the war: the killer, the hero and the kills in a row.
    /// </summary>
    [ProtoContract]
    public class WarSoulActionResponse
    {
        [ProtoMember(1)] public string role_name;
        [ProtoMember(2)] public int sid;
        [ProtoMember(3)] public int kills;
    }
}
