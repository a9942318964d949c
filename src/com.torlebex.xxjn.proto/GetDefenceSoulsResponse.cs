using System.Collections.Generic;
using ProtoBuf;

namespace com.torlebex.xxjn.proto
{
    /// <summary>
    /// The defence slots in order (pid 0: empty) and the server's time.
    /// </summary>
    [ProtoContract]
    public class GetDefenceSoulsResponse
    {
        [ProtoMember(1)] public List<DefenceSoul> souls = new List<DefenceSoul>();
        [ProtoMember(2)] public long server_time;
    }
}
