using UnityEngine;

/// <summary>
/// The game's state: in the base, or going to a fight (the fight is not part of this program).
/// </summary>
public class GameStateManager
{
    public enum LevelState
    {
        none,
        fightStart,
    }

    public LevelState curState = LevelState.none;

    public void SwitchState(LevelState state)
    {
        curState = state;
        Debug.Log("GameStateManager: " + state);
    }
}
