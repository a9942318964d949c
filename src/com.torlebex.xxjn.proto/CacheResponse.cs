using System.Collections.Generic;
using ProtoBuf;

namespace com.torlebex.xxjn.proto
{
    /// <summary>
    /// Heroes and items the server changed; each replaces the one of its id.
    /// </summary>
    [ProtoContract]
    public class CacheResponse
    {
        [ProtoMember(1)] public List<CacheSoul> heros = new List<CacheSoul>();
        [ProtoMember(2)] public List<CacheItem> items = new List<CacheItem>();
    }
}
