// Stands in for Unity's WaitForSeconds: a coroutine waits this long on the (scaled) clock.
namespace UnityEngine
{
    public class WaitForSeconds
    {
        internal float seconds;

        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }
}
