/// <summary>
/// A named constant of the game rules, e.g. an item id or an opening level.
/// </summary>
public class CfgConstVo
{
    public int id;
    public int value;
    public string desc;
}
