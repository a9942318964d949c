/*
 * A static, process-wide table maps each event key to one combined delegate. AddListener appends a
 * handler, RemoveListener takes one out, and Broadcast calls every handler of that key in the
 * order they were added. Keys are stored as object, so int keys are boxed and compared by value.
 */
using System;
using System.Collections.Generic;

namespace EasyTouch
{
    /// <summary>
    /// Events by key. A string key and an int key are separate events, even "5" and 5. The global
    /// Messenger is the same.
    /// </summary>
    public class Messenger
    {
        /// <summary>
        /// One table serves every event, and the delegate type stored under a key is set by its
        /// first listener.
        /// </summary>
        private static Dictionary<object, Delegate> table = new Dictionary<object, Delegate>();

        public static void AddListener(string eventType, Callback handler) { Add(eventType, handler); }
        public static void AddListener(int eventType, Callback handler) { Add(eventType, handler); }
        public static void AddListener<T>(int eventType, Callback<T> handler) { Add(eventType, handler); }

        public static void RemoveListener(string eventType, Callback handler) { Remove(eventType, handler); }
        public static void RemoveListener(int eventType, Callback handler) { Remove(eventType, handler); }
        public static void RemoveListener<T>(int eventType, Callback<T> handler) { Remove(eventType, handler); }

        public static void Broadcast(string eventType)
        {
            // Uses an "as" cast, so if the key holds a delegate of another signature, such as a
            // Callback<int>, the result is null and nothing is called.
            Callback callback = Get(eventType) as Callback;
            if (callback != null) callback();
        }

        public static void Broadcast(int eventType)
        {
            Callback callback = Get(eventType) as Callback;
            if (callback != null) callback();
        }

        public static void Broadcast<T>(int eventType, T arg1)
        {
            Callback<T> callback = Get(eventType) as Callback<T>;
            if (callback != null) callback(arg1);
        }

        private static Delegate Get(object key)
        {
            Delegate d;
            table.TryGetValue(key, out d);
            return d;
        }

        private static void Add(object key, Delegate handler)
        {
            // Delegate.Combine throws ArgumentException when the stored delegate's type differs
            // from the handler's, so a single key can't mix Callback and Callback<T> listeners.
            table[key] = Delegate.Combine(Get(key), handler);
        }

        private static void Remove(object key, Delegate handler)
        {
            Delegate d = Delegate.Remove(Get(key), handler);
            // Removing the last handler drops the key from the table; removing a handler that was
            // never added leaves the delegate unchanged, and on an absent key it changes nothing.
            if (d == null) table.Remove(key);
            else table[key] = d;
        }
    }
}
