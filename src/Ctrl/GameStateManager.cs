/// <summary>
/// The game's state: in the base, or going to a fight.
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
    }
}
