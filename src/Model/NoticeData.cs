using System;
using System.Collections.Generic;
using LitJson;
using UnityEngine;

/// <summary>
/// The notices shown at login.
/// </summary>
public class NoticeData
{
    public static NoticeData Instance
    {
        get { return Singleton<NoticeData>.Instance; }
    }

    public List<noticeInfo> notices;

    // The notices of Assets/StreamingAssets/settings.json, shown before the server login.
    public NoticeData()
    {
        notices = JsonMapper.ToObject<List<noticeInfo>>(GameMain.Instance.settings["notices"].ToJson());
    }

    /// <summary>
    /// True when there are notices and "don't show again" (POP_NOTICE_MARK) was not ticked today.
    /// </summary>
    public bool hasNotice()
    {
        DateTime mark;
        if (DateTime.TryParse(PlayerPrefs.GetString("POP_NOTICE_MARK", string.Empty), out mark) && mark.Date == DateTime.Now.Date)
        {
            return false;
        }
        return notices.Count > 0;
    }
}
