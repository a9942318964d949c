namespace com.lorlatra.battlemodule
{
    /// <summary>
    /// A fighter on the battlefield; its buffs read and change its fightData.
    /// </summary>
    public class NormalControl
    {
        public FightData fightData = new FightData();
    }
}
