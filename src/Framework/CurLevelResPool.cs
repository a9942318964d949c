using UnityEngine;

/// <summary>
/// The audio clips of the current level, by type and name.
/// </summary>
public class CurLevelResPool
{
    public void InitMusic()
    {
    }

    public AudioClip LoadMusicRes(NotiConst.musicType type, string name)
    {
        return Resources.Load<AudioClip>("Audio/" + type + "/" + name);
    }
}
