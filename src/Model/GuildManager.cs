/// <summary>
/// Every read of mGuildModel returns the shared Singleton&lt;GuildModel&gt;.Instance.
/// </summary>
public class GuildManager
{
    public GuildModel mGuildModel
    {
        get { return Singleton<GuildModel>.Instance; }
    }
}
