/*
 * Constant rows keyed by id; GetCfgConstVo returns the default value for an unknown id.
 */
using System.Collections.Generic;

public class ConfigConstPool
{
    public Dictionary<int, CfgConstVo> _datapool = new Dictionary<int, CfgConstVo>();

    public CfgConstVo GetCfgConstVo(int id)
    {
        CfgConstVo vo;
        _datapool.TryGetValue(id, out vo);
        return vo;
    }
}
