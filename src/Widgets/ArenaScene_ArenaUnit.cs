using com.torlebex.xxjn.proto;
using UnityEngine;

/// <summary>
/// An arena opponent: name, rank and the challenge button, which calls challengeSignal when set.
/// </summary>
public class ArenaScene_ArenaUnit : DragItemPanel
{
    public ArenaUnit arenaUnit;
    public Callback<ArenaScene_ArenaUnit> challengeSignal;
    public UILabel nameLabel;
    public UILabel rankLabel;
    public GameObject challengeBtn;

    void Start()
    {
        UIEventListener.Get(challengeBtn).onClick += OnChallenge;
    }

    /// <summary>
    /// Expects an object[] of { ArenaUnit, bool canChallenge }.
    /// </summary>
    public override void InitModel(object curargs)
    {
        object[] objs = (object[])curargs;
        arenaUnit = (ArenaUnit)objs[0];
        nameLabel.text = arenaUnit.name;
        rankLabel.text = arenaUnit.rankNo.ToString();
    }

    void OnChallenge(GameObject btn)
    {
        if (challengeSignal != null)
        {
            challengeSignal(this);
        }
    }
}
