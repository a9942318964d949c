/// <summary>
/// Which guild message list a row is in: a player without a guild sees his own, a member the guild's.
/// </summary>
public enum MessagerType
{
    Mine_Message = 0,
    Guild_Message = 1,
}
