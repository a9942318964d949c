using System.Collections.Generic;

/// <summary>
/// Rows in rising id order, each id the last rank of its row; a rank takes the first row whose id is
/// not below it (the last row past the end).
/// </summary>
public class ArenaRankRewardConfigPool
{
    public List<CfgArenaRankRewardVo> configs = new List<CfgArenaRankRewardVo>();

    public CfgArenaRankRewardVo getCurRankReward(int rank)
    {
        CfgArenaRankRewardVo vo = configs.Find(t => t.id >= rank);
        return vo != null ? vo : configs[configs.Count - 1];
    }

    /// <summary>
    /// The row above the rank's own, e.g. rank 57 in row 100 gives row 50; null for the top row.
    /// </summary>
    public CfgArenaRankRewardVo getNextRankReward(int rank)
    {
        int id = getCurRankReward(rank).id;
        return configs.FindLast(t => t.id < id);
    }
}
