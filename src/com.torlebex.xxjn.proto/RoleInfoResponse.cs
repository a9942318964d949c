using System.Collections.Generic;
using ProtoBuf;

namespace com.torlebex.xxjn.proto
{
    /// <summary>
    /// The picked role: its info, heroes, items, ships and the server's time (seconds since 1970).
    /// </summary>
    [ProtoContract]
    public class RoleInfoResponse
    {
        [ProtoMember(1)] public long role_id;
        [ProtoMember(2)] public RoleInfoVo role_info;
        [ProtoMember(3)] public List<CacheSoul> heros = new List<CacheSoul>();
        [ProtoMember(4)] public List<CacheItem> items = new List<CacheItem>();
        [ProtoMember(5)] public long server_time;
        [ProtoMember(6)] public List<Ship> ships = new List<Ship>();
    }
}
