// Stands in for Unity's AndroidJavaClass: the store SDKs' Java side can't run here, so each static call
// is logged and kept in AndroidJavaClass.calls for the tests; results are default values (never "paid").
// A sign-in service is not rebuilt: a "login" call is answered on a later frame as the SDK does, by
// sending OnLoginSuccess("<TEST_SID>,<TEST_UID>") to the SDKConnect object, with the test session
// "test-sid" and user id 10001. No payment is ever answered.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class AndroidJavaClass : IDisposable
    {
        public const string TEST_SID = "test-sid";
        public const long TEST_UID = 10001;
        public static List<AndroidJavaCall> calls = new List<AndroidJavaCall>();
        internal static int loginAnswers;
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
            if (methodName == "login") loginAnswers++;
        }

        // Run by the player loop at the start of each frame: the logins asked for before it are answered.
        internal static void Answer()
        {
            for (; loginAnswers > 0; loginAnswers--)
            {
                GameObject sdk = GameObject.Find("SDKConnect");
                if (sdk == null) Debug.LogError("AndroidJavaClass: no SDKConnect object for the login answer");
                else sdk.SendMessage("OnLoginSuccess", TEST_SID + "," + TEST_UID);
            }
        }

        public void Dispose() { }
    }
}
