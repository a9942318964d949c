/*
 * Arena title rows set by Load; curTitleReward returns the first row whose id matches the title,
 * or the default value.
 */
using System.Collections.Generic;

public class ArenaTitleConfigPool
{
    public List<CfgArenaTitleVo> configs = new List<CfgArenaTitleVo>();

    public CfgArenaTitleVo curTitleReward(int title)
    {
        return configs.Find(t => t.id == title);
    }
}
