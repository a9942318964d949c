using System.Collections.Generic;

/// <summary>
/// Ship equipment config: the buff ids it gives, their kind, and the effect text.
/// </summary>
public class CfgShipEquipVo
{
    public int id;
    public string effect1_type_desc;
    public List<int> ShipEquipBuffList = new List<int>();
    public ShipBuffType ShipEquip_BuffType;
}
