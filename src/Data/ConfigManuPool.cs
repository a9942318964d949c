/*
 * Rows keyed by id; a later row with the same id replaces an earlier one, and an unknown id gives
 * the default.
 */
using System.Collections.Generic;

public class ConfigManuPool
{
    public Dictionary<int, ConfigManuVo> _datapool = new Dictionary<int, ConfigManuVo>();

    public ConfigManuVo GetConfigManuVo(int id)
    {
        ConfigManuVo vo;
        _datapool.TryGetValue(id, out vo);
        return vo;
    }
}
