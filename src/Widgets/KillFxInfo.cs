/// <summary>
/// What the kill banner shows: its text, the killer's name and hero, and the sound.
/// </summary>
public class KillFxInfo
{
    public string str;
    public string roleName;
    public int soulId;
    public string audioName;
}
