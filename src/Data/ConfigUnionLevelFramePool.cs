/*
 * Level frame rows; the lookup returns the first row with the given level, otherwise the default
 * value.
 */
using System.Collections.Generic;

public class ConfigUnionLevelFramePool
{
    public List<CfgUnionLevelFrameVo> _datapool = new List<CfgUnionLevelFrameVo>();

    public CfgUnionLevelFrameVo GetStaticDataVoByLevel(int level)
    {
        return _datapool.Find(t => t.level == level);
    }
}
