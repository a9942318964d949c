/*
 * Hero rows keyed by id; a later row with the same id replaces an earlier one, and an unknown id
 * gives the default.
 */
using System.Collections.Generic;

public class ConfigHeroPool
{
    public Dictionary<int, ConfigHeroVo> _datapool = new Dictionary<int, ConfigHeroVo>();

    public ConfigHeroVo GetConfigHeroVo(int id)
    {
        ConfigHeroVo vo;
        _datapool.TryGetValue(id, out vo);
        return vo;
    }
}
