namespace com.lorlatra.battlemodule
{
    /// <summary>
    /// A buff's config: its id and its parameters as text, e.g. a rate "0.2".
    /// </summary>
    public class SkillBuffEffectParamters
    {
        public int id;
        public string[] paramters;
    }
}
