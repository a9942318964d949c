// Stands in for Unity's Debug: the log goes to standard error, so the screen on standard output stays clean.
using System;

namespace UnityEngine
{
    public class Debug
    {
        public static void Log(object message) { Console.Error.WriteLine(message); }

        public static void LogWarning(object message) { Console.Error.WriteLine("Warning: " + message); }

        public static void LogError(object message)
        {
            PlayerLoop.errorCount++;
            Console.Error.WriteLine("Error: " + message);
        }

        public static void LogException(Exception exception) { LogError(exception); }
    }
}
