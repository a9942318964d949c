// Stands in for Unity's Coroutine: a running IEnumerator and what it waits for.
using System.Collections;

namespace UnityEngine
{
    public class Coroutine
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal object wait;
        internal float resumeAt;
        internal bool done;
    }
}
