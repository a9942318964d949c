// Stand-in for vp_Timer.Handle: one scheduled callback, which the caller can check and cancel.
using System;
using UnityEngine;

public partial class vp_Timer
{
    public class Handle
    {
        internal Action callback;
        internal float dueTime;

        public bool Active { get { return timers.Contains(this); } }

        public float DurationLeft { get { return Active ? Math.Max(0f, dueTime - Time.time) : 0f; } }

        public void Cancel() { timers.Remove(this); }
    }
}
