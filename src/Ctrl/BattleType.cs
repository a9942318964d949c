/// <summary>
/// Kind of fight a ready fight model is for.
/// </summary>
public enum BattleType
{
    BATTLE_ARENA,
}
