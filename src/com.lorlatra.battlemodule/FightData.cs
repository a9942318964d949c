namespace com.lorlatra.battlemodule
{
    /// <summary>
    /// A fighter's numbers: attack is the base, curAttack the value buffs change.
    /// </summary>
    public class FightData
    {
        public float attack;
        public float curAttack;
    }
}
