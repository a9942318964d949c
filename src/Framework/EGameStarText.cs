/// <summary>
/// Ids of the game-start text table (0 is the download speed line).
/// </summary>
public enum EGameStarText
{
    TIP_Apk_Update_Info1 = 1,
}
