/// <summary>
/// Cost of enhancing equipment of a quality and type to a level: gold and costNum of item costId.
/// </summary>
public class CfgEquipStrenthVo
{
    public int id;
    public int quality;
    public int type;
    public int level;
    public int singleCost;
    public int costId;
    public int costNum;
}
