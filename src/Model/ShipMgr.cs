using System.Collections.Generic;

/// <summary>
/// The ships the player owns.
/// </summary>
public class ShipMgr
{
    public List<Ship> ships = new List<Ship>();

    public Ship GetByShipId(int shipId)
    {
        return ships.Find(t => t.shipId == shipId);
    }
}
