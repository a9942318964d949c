/*
 * Keeps one multicast Callback<object> per id: AddListener appends, RemoveListener takes out the
 * last matching registration, and Dispatch calls every handler in the order added, all with the
 * same data.
 */
using System.Collections.Generic;

namespace NotiCenter
{
    /// <summary>
    /// Handlers by int id (the network's response opcodes); Dispatch runs on the main thread.
    /// </summary>
    public class EventDispatcher
    {
        private Dictionary<int, Callback<object>> table = new Dictionary<int, Callback<object>>();

        public void AddListener(int id, Callback<object> handler)
        {
            Callback<object> d;
            table.TryGetValue(id, out d);
            // For a new id d is null, and null + handler is just handler.
            table[id] = d + handler;
        }

        public void RemoveListener(int id, Callback<object> handler)
        {
            Callback<object> d;
            if (table.TryGetValue(id, out d))
            {
                d -= handler;
                // An id left with no handlers is removed from the table.
                if (d == null) table.Remove(id);
                else table[id] = d;
            }
        }

        public void Dispatch(int id, object data)
        {
            Callback<object> d;
            if (table.TryGetValue(id, out d))
            {
                // The invocation list is fixed when the call starts, so a handler that removes
                // itself during the call, as OnGetArenaTitleReward does, doesn't change the
                // handlers run this time.
                d(data);
            }
        }
    }
}
