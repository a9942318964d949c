using UnityEngine;

/// <summary>
/// A running effect: its object, whether it has ended, and the signal sent when it ends.
/// </summary>
public interface IEffect
{
    GameObject fx { get; }
    bool isDead { get; }
    event Callback<IEffect> destroySignal;
    void Cancel();
}
