using System;
using System.Collections.Generic;
using System.Reflection;
using com.torlebex.xxjn.proto;

/// <summary>
/// The player's data held by the client: account, role, heroes, items, guild and fight setup.
/// </summary>
public class DataPool
{
    public AcountInfo acountInfo = new AcountInfo();
    public LoginVo loginVo = new LoginVo();
    public PtAccountModel ptAccountModel = new PtAccountModel();
    public RoleInfoVo roleInfo = new RoleInfoVo();
    public RoleModel roleModel = new RoleModel();
    public PackageModel packageModel = new PackageModel();
    public Dictionary<long, CacheSoul> herosDic = new Dictionary<long, CacheSoul>();
    public Dictionary<long, CacheItem> itemsDic = new Dictionary<long, CacheItem>();
    public GuildManager mGuildManager = new GuildManager();
    public ShareFightData shareFightData = new ShareFightData();
    /// <summary>
    /// Server time less local time, in seconds; set when the server tells its time.
    /// </summary>
    public long serverTimeOffset;

    /// <summary>
    /// Server time in seconds since 1970.
    /// </summary>
    public long GetServerTime()
    {
        return (long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds + serverTimeOffset;
    }

    /// <summary>
    /// The server's changed heroes and items (RESPONSE_CACHE): each known one takes the new values
    /// in place, so the models holding it see them; a new one is added.
    /// </summary>
    public void OnCache(object body)
    {
        CacheResponse res = UnitySingleton<NetworkManager>.Instance.Parse<CacheResponse>(body);
        foreach (CacheSoul soul in res.heros)
        {
            Put(herosDic, soul.id, soul);
        }
        foreach (CacheItem item in res.items)
        {
            Put(itemsDic, item.id, item);
        }
    }

    static void Put<T>(Dictionary<long, T> dic, long id, T value)
    {
        T old;
        if (!dic.TryGetValue(id, out old))
        {
            dic[id] = value;
            return;
        }
        foreach (FieldInfo f in typeof(T).GetFields())
        {
            f.SetValue(old, f.GetValue(value));
        }
    }

    public bool isEquipType(int itemId)
    {
        ConfigItemVo vo = Singleton<StaticDataPool>.Instance.configItemPool.GetConfigItemVo(itemId);
        return vo != null && vo.type >= (int)ItemType.Weapon && vo.type <= (int)ItemType.Accessory;
    }

    /// <summary>
    /// Guild job name: 1 leader, 2 vice leader, 3 member.
    /// </summary>
    public string getGuildJobName(int job)
    {
        return GameTools.GetErrCodeText(3120 + job);
    }

    public string getBingZhongName(int type)
    {
        return GameTools.GetErrCodeText(3095 + type);
    }
}
