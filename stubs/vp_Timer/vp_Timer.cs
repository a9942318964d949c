// Stand-in for vp_Timer: runs a callback after a delay on the engine clock, from the Update of a "vp_Timer" object.
using System;
using System.Collections.Generic;
using UnityEngine;

public partial class vp_Timer : MonoBehaviour
{
    static vp_Timer runner;
    static List<Handle> timers = new List<Handle>();

    public static void In(float delay, Action callback, Handle timerHandle = null)
    {
        // A new runner (first use, or the old one went with its scene) drops the old world's timers.
        if (runner == null) { timers.Clear(); runner = new GameObject("vp_Timer").AddComponent<vp_Timer>(); }
        Handle h = timerHandle ?? new Handle();
        h.Cancel();
        h.callback = callback;
        h.dueTime = Time.time + delay;
        timers.Add(h);
    }

    void Update()
    {
        foreach (Handle h in timers.ToArray())
        {
            if (Time.time >= h.dueTime && timers.Remove(h)) h.callback();
        }
    }
}
