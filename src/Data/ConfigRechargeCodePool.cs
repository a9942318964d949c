/*
 * Recharge rows; the lookup returns the first row matching both id and type, otherwise the default
 * value.
 */
using System.Collections.Generic;

public class ConfigRechargeCodePool
{
    public List<CfgRechargeCodeVo> _datapool = new List<CfgRechargeCodeVo>();

    public CfgRechargeCodeVo GetCfgRechargeCodeVo(int rechargeId, int type)
    {
        return _datapool.Find(t => t.id == rechargeId && t.type == type);
    }
}
