/// <summary>
/// A tower event that a player can pick after opening a box.
/// </summary>
public class CfgTowerEventVo
{
    public int id;
    public string desc;
}
