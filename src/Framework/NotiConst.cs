public class NotiConst
{
    /// <summary>Folders of the audio clips (CurLevelResPool.LoadMusicRes).</summary>
    public enum musicType
    {
        music,
        sound,
        kills,
    }
}
