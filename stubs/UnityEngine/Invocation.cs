// Stand-in part for Unity's Invoke: one scheduled call.
namespace UnityEngine
{
    internal class Invocation
    {
        internal MonoBehaviour owner;
        internal string methodName;
        internal float at;
        internal bool cancelled;
    }
}
