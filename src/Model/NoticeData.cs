using System;
using System.Collections.Generic;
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

    public List<noticeInfo> notices = new List<noticeInfo>();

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
