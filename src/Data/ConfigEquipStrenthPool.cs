/*
 * Strengthening rows searched in order; the first row matching quality, type and level is
 * returned, otherwise the default value.
 */
using System.Collections.Generic;

public class ConfigEquipStrenthPool
{
    public List<CfgEquipStrenthVo> _datapool = new List<CfgEquipStrenthVo>();

    public CfgEquipStrenthVo GetEquipStrenthVo(int quality, int type, int level)
    {
        return _datapool.Find(t => t.quality == quality && t.type == type && t.level == level);
    }
}
