/*
 * Emblem rows keyed by id; a later duplicate id replaces the earlier row, and an unknown id gives
 * the default.
 */
using System.Collections.Generic;

public class ConfigUnionEmblemPool
{
    public Dictionary<int, CfgUnionEmblemVo> _datapool = new Dictionary<int, CfgUnionEmblemVo>();

    public CfgUnionEmblemVo GetStaticDataVo(int id)
    {
        CfgUnionEmblemVo vo;
        _datapool.TryGetValue(id, out vo);
        return vo;
    }
}
