/*
 * SetIntervalTime stores the end time and the options, then draws at once. Update redraws every
 * frame until the time runs out; it then draws zero, hides the object if asked and calls onEnd
 * once. stop pauses the countdown without calling onEnd.
 */
using System;
using UnityEngine;

/// <summary>
/// Countdown on a label: prefix, time left as hh:mm:ss, suffix; calls back when it reaches zero.
/// </summary>
public class TimeWarch : MonoBehaviour
{
    public UILabel txt_time;
    private double endAt;
    private bool running;
    private Action onEnd;
    private string prefix = string.Empty;
    private string suffix = string.Empty;
    private bool showDay;
    private bool hideOnEnd;

    public void SetIntervalTime(double seconds, Action onEnd)
    {
        SetIntervalTime(seconds, onEnd, string.Empty, string.Empty, false, false);
    }

    public void SetIntervalTime(double seconds, Action onEnd, string prefix, string suffix, bool showDay, bool hideOnEnd)
    {
        this.onEnd = onEnd;
        this.prefix = prefix;
        this.suffix = suffix;
        this.showDay = showDay;
        this.hideOnEnd = hideOnEnd;
        // Time.time is scaled game time, so the countdown halts while timeScale is 0.
        endAt = Time.time + seconds;
        running = true;
        ShowTime(seconds);
    }

    public void stop()
    {
        running = false;
    }

    void Update()
    {
        if (!running)
        {
            return;
        }
        double left = endAt - Time.time;
        if (left > 0)
        {
            // The time is rounded up: 3661.2 seconds left shows 01:01:02, and 0.3 seconds still
            // shows 00:00:01 until the end.
            ShowTime(Math.Ceiling(left));
            return;
        }
        // running is cleared before onEnd, so the callback can start a new countdown.
        running = false;
        ShowTime(0);
        if (hideOnEnd)
        {
            gameObject.SetActive(false);
        }
        if (onEnd != null)
        {
            onEnd();
        }
    }

    private void ShowTime(double seconds)
    {
        if (txt_time == null)
        {
            txt_time = GetComponent<UILabel>();
        }
        TimeSpan t = TimeSpan.FromSeconds(Math.Max(0, seconds));
        // Without showDay the hours run past 24, so 90000 seconds shows 25:00:00; with showDay it
        // shows 1d 01:00:00.
        string time = string.Format("{0:00}:{1:00}:{2:00}", showDay ? t.Hours : (int)t.TotalHours, t.Minutes, t.Seconds);
        if (showDay && t.Days > 0)
        {
            time = t.Days + "d " + time;
        }
        txt_time.text = prefix + time + suffix;
    }
}
