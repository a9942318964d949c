/// <summary>
/// Hero config row; type is the troop class (BingZhongType), frag_num the fragments given for a
/// hero already owned.
/// </summary>
public class ConfigHeroVo
{
    public int id;
    public string name;
    public int quality;
    public int type;
    public int frag_num;
}
