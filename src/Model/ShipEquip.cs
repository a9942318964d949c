/// <summary>
/// A ship equipment piece and its config.
/// </summary>
public class ShipEquip
{
    public CfgShipEquipVo vo;
}
