/// <summary>
/// A reward to show: its gold and arena score.
/// </summary>
public class CommonReward
{
    public int gold;
    public int arenaScore;
}
