public class Formula
{
    /// <summary>
    /// Power of an owned hero: its own, plus each worn item's hp, attack, defence and resist at its
    /// enhance level; 0 for a hero not owned.
    /// </summary>
    public static int GetSoulBattlePower(long soulDbId)
    {
        CacheSoul soul;
        if (!Singleton<DataPool>.Instance.herosDic.TryGetValue(soulDbId, out soul))
        {
            return 0;
        }
        int power = soul.battlePower;
        foreach (CacheItem it in Singleton<DataPool>.Instance.itemsDic.Values)
        {
            ConfigItemVo vo = Singleton<StaticDataPool>.Instance.configItemPool.GetConfigItemVo(it.itemId);
            if (it.ownerId == soulDbId && vo != null)
            {
                power += vo.hp + vo.atk + vo.def + vo.light_resist
                    + it.level * (vo.hp_up_lv + vo.atk_up_lv + vo.def_up_lv + vo.light_resist_up_lv);
            }
        }
        return power;
    }
}
