using System.Collections.Generic;

/// <summary>
/// Ship state shared by the ship panels: the buffs a tip shows, and the ship being built.
/// </summary>
public class ShipModel
{
    public List<int> buffList = new List<int>();
    public ShipBuffType shipBuffType;
    public int zhuangPei_shipId;
}
