namespace com.lorlatra.battlemodule
{
    /// <summary>
    /// One buff on a fighter: BeforeUse when it starts, OnEffect while on, AfterUse when it ends.
    /// </summary>
    public class BuffUnit
    {
        public NormalControl owner;
        public SkillBuffEffectParamters buff;
        public FightData fightData;

        public BuffUnit(NormalControl owner, SkillBuffEffectParamters buff)
        {
            this.owner = owner;
            this.buff = buff;
            fightData = owner.fightData;
        }

        public virtual void BeforeUse()
        {
        }

        public virtual void OnEffect()
        {
        }

        public virtual void AfterUse()
        {
        }
    }
}
