// Stand-in for NGUI's EventDelegate: a callback kept in a list and run with Execute.
using System;
using System.Collections.Generic;

public class EventDelegate
{
    public Action callback;

    public static void Add(List<EventDelegate> list, Action callback)
    {
        if (list.Find(d => d.callback == callback) == null) list.Add(new EventDelegate { callback = callback });
    }

    public static bool Remove(List<EventDelegate> list, Action callback)
    {
        return list.RemoveAll(d => d.callback == callback) > 0;
    }

    public static void Execute(List<EventDelegate> list)
    {
        if (list == null) return;
        foreach (EventDelegate d in list.ToArray()) d.callback();
    }
}
