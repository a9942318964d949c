/// <summary>
/// Daily diamonds for the ranks from id down to the next row's id.
/// </summary>
public class CfgArenaRankRewardVo
{
    public int id;
    public int diamond;
}
