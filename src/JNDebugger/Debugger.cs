/*
 * Static wrappers that pass messages unchanged to Unity's Debug.Log and Debug.LogError.
 */
using UnityEngine;

namespace JNDebugger
{
    public static class Debugger
    {
        public static void Log(object message)
        {
            Debug.Log(message);
        }

        public static void LogError(object message)
        {
            Debug.LogError(message);
        }
    }
}
