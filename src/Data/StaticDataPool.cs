/*
 * Load replaces each pool's collection with freshly read rows, so calling it again discards
 * earlier data instead of merging with it. Read turns each file into a list. Pools looked up by id
 * are converted through ToDic, while pools searched by several fields keep the list. The two text
 * tables are parsed by ReadTexts, which converts each string JSON key to an int.
 */
using System;
using System.Collections.Generic;
using System.IO;
using LitJson;
using CyraNia.Resource;

/// <summary>
/// Config and text tables, read by Load from the persistent folder once extraction is done. Each
/// pool is a file named after it, config/configItemPool.json and so on, holding a JSON list of rows;
/// a text table (text/errCodeTexts.json, text/gameStartTexts.json) is a JSON object from id to text.
/// </summary>
public class StaticDataPool
{
    /// <summary>
    /// Every pool starts empty, so lookups made before Load find nothing instead of failing on a
    /// null collection.
    /// </summary>
    public ConfigItemPool configItemPool = new ConfigItemPool();
    public ConfigHeroPool configHeroPool = new ConfigHeroPool();
    public ConfigConstPool configConstPool = new ConfigConstPool();
    public ConfigVipPool configVipPool = new ConfigVipPool();
    public ConfigManuPool configManuPool = new ConfigManuPool();
    public ConfigRechargeCodePool configRechargeCodePool = new ConfigRechargeCodePool();
    public ArenaTitleConfigPool arenaTitleConfigPool = new ArenaTitleConfigPool();
    public ArenaRankRewardConfigPool arenaRankRewardConfigPool = new ArenaRankRewardConfigPool();
    public ConfigEquipStrenthPool configEquipStrenthPool = new ConfigEquipStrenthPool();
    public ConfigUnionEmblemPool configUnionEmblemPool = new ConfigUnionEmblemPool();
    public ConfigUnionLevelFramePool configUnionLevelFramePool = new ConfigUnionLevelFramePool();
    public CfgTowerEventVoDataPool cfgTowerEventVoDataPool = new CfgTowerEventVoDataPool();
    public ConfigShipBuffPool configShipBuffPool = new ConfigShipBuffPool();
    public ConfigShipEquipPool configShipEquipPool = new ConfigShipEquipPool();
    /// <summary>
    /// Ship rows are kept as a bare list, with no pool wrapper or lookup method.
    /// </summary>
    public List<CfgShipVo> configShipPool = new List<CfgShipVo>();

    public Dictionary<int, string> errCodeTexts = new Dictionary<int, string>();
    public Dictionary<int, string> gameStartTexts = new Dictionary<int, string>();

    public void Load()
    {
        // The order of these assignments doesn't matter: each one reads its own file and sets only
        // its own pool.
        configItemPool._datapool = ToDic(Read<ConfigItemVo>("configItemPool"), t => t.id);
        configHeroPool._datapool = ToDic(Read<ConfigHeroVo>("configHeroPool"), t => t.id);
        configConstPool._datapool = ToDic(Read<CfgConstVo>("configConstPool"), t => t.id);
        configVipPool._datapool = Read<ConfigVipVo>("configVipPool");
        configManuPool._datapool = ToDic(Read<ConfigManuVo>("configManuPool"), t => t.id);
        configRechargeCodePool._datapool = Read<CfgRechargeCodeVo>("configRechargeCodePool");
        arenaTitleConfigPool.configs = Read<CfgArenaTitleVo>("arenaTitleConfigPool");
        arenaRankRewardConfigPool.configs = Read<CfgArenaRankRewardVo>("arenaRankRewardConfigPool");
        configEquipStrenthPool._datapool = Read<CfgEquipStrenthVo>("configEquipStrenthPool");
        configUnionEmblemPool._datapool = ToDic(Read<CfgUnionEmblemVo>("configUnionEmblemPool"), t => t.id);
        configUnionLevelFramePool._datapool = Read<CfgUnionLevelFrameVo>("configUnionLevelFramePool");
        cfgTowerEventVoDataPool.configs = Read<CfgTowerEventVo>("cfgTowerEventVoDataPool");
        configShipBuffPool._datapool = ToDic(Read<cfg_ship_buff>("configShipBuffPool"), t => t.id);
        configShipEquipPool._datapool = Read<CfgShipEquipVo>("configShipEquipPool");
        configShipPool = Read<CfgShipVo>("configShipPool");
        errCodeTexts = ReadTexts("errCodeTexts");
        gameStartTexts = ReadTexts("gameStartTexts");
    }

    /// <summary>
    /// The file's text, or null when it is missing, so a missing table loads empty.
    /// </summary>
    static string ReadFile(string file)
    {
        string path = ResourceCommon.getPersistPath(file);
        return File.Exists(path) ? File.ReadAllText(path) : null;
    }

    static List<T> Read<T>(string name)
    {
        // Malformed JSON isn't caught here, so one bad file makes JsonMapper throw and stops Load
        // partway, leaving earlier pools newly loaded and later ones as they were.
        string text = ReadFile("config/" + name + ".json");
        return text == null ? new List<T>() : JsonMapper.ToObject<List<T>>(text);
    }

    static Dictionary<int, T> ToDic<T>(List<T> rows, Func<T, int> key)
    {
        Dictionary<int, T> dic = new Dictionary<int, T>();
        foreach (T row in rows)
        {
            // Uses the indexer rather than Add, so a duplicate key keeps the last row instead of
            // throwing; for example rows with ids 3, 7 and 3 leave two entries, with 3 mapped to
            // the third row.
            dic[key(row)] = row;
        }
        return dic;
    }

    static Dictionary<int, string> ReadTexts(string name)
    {
        Dictionary<int, string> texts = new Dictionary<int, string>();
        string text = ReadFile("text/" + name + ".json");
        if (text != null)
        {
            foreach (KeyValuePair<string, string> pair in JsonMapper.ToObject<Dictionary<string, string>>(text))
            {
                // int.Parse throws on a key that is not an integer, for example "abc", which
                // aborts Load; keys such as "5" and "05" both become 5, and the pair enumerated
                // later wins.
                texts[int.Parse(pair.Key)] = pair.Value;
            }
        }
        return texts;
    }
}
