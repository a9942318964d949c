/*
 * Raises current attack by a fraction of base attack, read from the buff's first parameter, and
 * subtracts that amount again when the buff ends.
 */
using com.lorlatra.battlemodule;
using UnityEngine;

public class Buff_1001_Unit:BuffUnit
{
    private float addRate;

    public Buff_1001_Unit(NormalControl owner, SkillBuffEffectParamters buff) : base(owner, buff)
    {
    }
    public override void BeforeUse()
    {
        addRate = float.Parse(buff.paramters[0]);
        OnEffect();
    }

    public override void OnEffect()
    {
        base.OnEffect();
        // For example, attack 100 with rate 0.2 adds 20.
        float addAttack = fightData.attack* addRate;
        fightData.curAttack+= addAttack;
    }

    public override void AfterUse()
    {
        base.AfterUse();
        float addAttack = fightData.attack* addRate;
        fightData.curAttack-=addAttack;
    }
}
