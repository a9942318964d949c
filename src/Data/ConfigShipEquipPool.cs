/*
 * Ship equip rows; the lookup returns the first row whose ShipEquipBuffList contains the buff id.
 */
using System.Collections.Generic;

public class ConfigShipEquipPool
{
    public List<CfgShipEquipVo> _datapool = new List<CfgShipEquipVo>();

    public CfgShipEquipVo GetCfgShipEquipVoByBuffId(int buffId)
    {
        return _datapool.Find(t => t.ShipEquipBuffList.Contains(buffId));
    }
}
