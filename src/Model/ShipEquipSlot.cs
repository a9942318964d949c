/// <summary>
/// An equipment slot of a ship and the piece in it.
/// </summary>
public class ShipEquipSlot
{
    public ShipEquip shipEquip;
}
