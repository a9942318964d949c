/// <summary>
/// Arena title (id): daily gold and arena score, and the fame needed to reach it.
/// </summary>
public class CfgArenaTitleVo
{
    public int id;
    public string name;
    public int gold;
    public int arena_score;
    public int fame_floor;
}
