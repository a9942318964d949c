/// <summary>
/// A hero as a hero list shows it: config, owned data, whether owned, and the list.
/// </summary>
public class SoulModel
{
    public enum State
    {
        has,
    }

    public ConfigHeroVo heroVo;
    public CacheSoul cacheSoul;
    public State state;
    public SoulListType listType;

    public SoulModel(ConfigHeroVo heroVo, CacheSoul cacheSoul, State state, SoulListType listType)
    {
        this.heroVo = heroVo;
        this.cacheSoul = cacheSoul;
        this.state = state;
        this.listType = listType;
    }
}
