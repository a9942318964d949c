/// <summary>
/// Guild emblem: name and icon number.
/// </summary>
public class CfgUnionEmblemVo
{
    public int id;
    public string name;
    public int icon;
}
