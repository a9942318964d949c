/// <summary>
/// Item config row. For equipment value1 is the hero level needed, value2 the troop types
/// ("1,2"), and each stat grows by its *_up_lv per enhance level.
/// </summary>
public class ConfigItemVo
{
    public int id;
    public string name;
    public int type;
    public int quality;
    public int value1;
    public string value2;
    public int hp;
    public int atk;
    public int def;
    public int light_resist;
    public int hp_up_lv;
    public int atk_up_lv;
    public int def_up_lv;
    public int light_resist_up_lv;

    public string getTypeName(ItemType type)
    {
        return GameTools.GetErrCodeText(3130 + (int)type);
    }
}
