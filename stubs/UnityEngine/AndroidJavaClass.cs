// Stands in for Unity's AndroidJavaClass: the store SDKs' Java side can't run here, so each static call
// is logged and kept in AndroidJavaClass.calls for the tests; results are default values (never "paid").
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class AndroidJavaClass : IDisposable
    {
        public static List<AndroidJavaCall> calls = new List<AndroidJavaCall>();
        public string className;

        public AndroidJavaClass(string className) { this.className = className; }

        public void CallStatic(string methodName, params object[] args) { Record(methodName, args); }

        public T CallStatic<T>(string methodName, params object[] args)
        {
            Record(methodName, args);
            return default(T);
        }

        void Record(string methodName, object[] args)
        {
            AndroidJavaCall c = new AndroidJavaCall();
            c.className = className;
            c.method = methodName;
            c.args = args ?? new object[0];
            calls.Add(c);
            Debug.Log("AndroidJavaClass " + c);
        }

        public void Dispose() { }
    }
}
