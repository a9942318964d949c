/*
 * On each activation, fills the attached label and the child "roleName" label and icon from info,
 * plays the kill sound, and after delayTime seconds deactivates the object.
 */
using UnityEngine;
using UnityEngine.Events;
using Audio;

public class GuildResWarFightFX : MonoBehaviour
{
    //used in KillFx
    [HideInInspector]
    public KillFxInfo info;
    public float delayTime = 2f;
    //KillFx audioType
    [HideInInspector, EnumFlags]
    public AudioSourceRes.MyAudioType audioType = AudioSourceRes.MyAudioType.show;

    private void OnEnable()
    {
        // Set info before enabling the object, because OnEnable reads it right away.
        GetComponent<UILabel>().text = info.str;
        //左上角头像和名字
        transform.Find("roleName").GetComponent<UILabel>().text = info.roleName;
        GameTools.ShowHeroSkillFlowLihui(transform.Find("roleName/roleIcon").GetComponent<UI2DSprite>(), info.soulId.ToString());

        //播放音效
        AudioClip clip = Singleton<CurLevelResPool>.Instance.LoadMusicRes(NotiConst.musicType.kills, info.audioName);
        UnitySingleton<AudioManagerV2>.Instance.PlaySound(clip);

        //有效时间后自动关闭
        Invoke("Hide", delayTime);
    }

    public void OnDestroy()
    {
    }

    /// <summary>
    /// Invoke calls this method by its string name, so renaming it breaks the timed close.
    /// </summary>
    public void Hide()
    {
        // Deactivating rather than destroying lets a later SetActive(true) run OnEnable again with
        // new info.
        gameObject.SetActive(false);
    }
}
