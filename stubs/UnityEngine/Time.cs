// Stands in for Unity's Time: the clock that PlayerLoop.Frame advances.
namespace UnityEngine
{
    public class Time
    {
        public static float time;
        public static float deltaTime;
        public static float unscaledTime;
        public static float unscaledDeltaTime;
        public static float realtimeSinceStartup;
        public static float timeScale = 1f;
        public static int frameCount;
    }
}
