/// <summary>
/// Daily diamonds for the ranks after the previous row's id up to id.
/// </summary>
public class CfgArenaRankRewardVo
{
    public int id;
    public int diamond;
}
