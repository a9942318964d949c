/*
 * Tower event rows filled by StaticDataPool.Load, with no lookup methods.
 */
using System.Collections.Generic;

public class CfgTowerEventVoDataPool
{
    public List<CfgTowerEventVo> configs = new List<CfgTowerEventVo>();
}
