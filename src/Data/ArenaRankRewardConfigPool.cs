using System.Collections.Generic;

/// <summary>
/// Rows in rising id order; a rank takes the last row whose id is not above it.
/// </summary>
public class ArenaRankRewardConfigPool
{
    public List<CfgArenaRankRewardVo> configs = new List<CfgArenaRankRewardVo>();

    public CfgArenaRankRewardVo getCurRankReward(int rank)
    {
        return configs.FindLast(t => t.id <= rank);
    }

    /// <summary>
    /// The row above the rank's own, e.g. rank 57 in row 51 gives row 11; null for the top row.
    /// </summary>
    public CfgArenaRankRewardVo getNextRankReward(int rank)
    {
        CfgArenaRankRewardVo cur = getCurRankReward(rank);
        return cur == null ? null : configs.FindLast(t => t.id < cur.id);
    }
}
