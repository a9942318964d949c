/*
 * Item rows keyed by id; a later row with the same id replaces an earlier one, and an unknown id
 * gives the default.
 */
using System.Collections.Generic;

public class ConfigItemPool
{
    public Dictionary<int, ConfigItemVo> _datapool = new Dictionary<int, ConfigItemVo>();

    public ConfigItemVo GetConfigItemVo(int id)
    {
        ConfigItemVo vo;
        _datapool.TryGetValue(id, out vo);
        return vo;
    }
}
