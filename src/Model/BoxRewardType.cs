/// <summary>
/// What a reward cell shows.
/// </summary>
public enum BoxRewardType
{
    item,
}
