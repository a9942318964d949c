// Stands in for Unity's MonoBehaviour: messages by name, coroutines and Invoke, run by the PlayerLoop.
using System.Collections;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;

        internal override void ResetState() { awoken = false; started = false; }

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (!gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the game object '" + name + "' is inactive!");
                return null;
            }
            Coroutine c = new Coroutine();
            c.owner = this;
            c.routine = routine;
            PlayerLoop.coroutines.Add(c);
            PlayerLoop.Step(c);
            return c;
        }

        public void StopCoroutine(Coroutine routine) { if (routine != null) routine.done = true; }

        public void StopCoroutine(IEnumerator routine) { Stop(routine); }

        public void StopAllCoroutines() { Stop(null); }

        void Stop(IEnumerator routine)
        {
            foreach (Coroutine c in PlayerLoop.coroutines)
                if (c.owner == this && (routine == null || c.routine == routine)) c.done = true;
        }

        public void Invoke(string methodName, float time)
        {
            Invocation i = new Invocation();
            i.owner = this;
            i.methodName = methodName;
            i.at = Time.time + time;
            PlayerLoop.invocations.Add(i);
        }

        public void CancelInvoke() { CancelInvoke(null); }

        public void CancelInvoke(string methodName)
        {
            foreach (Invocation i in PlayerLoop.invocations)
                if (i.owner == this && (methodName == null || i.methodName == methodName)) i.cancelled = true;
        }

        public bool IsInvoking() { return IsInvoking(null); }

        public bool IsInvoking(string methodName)
        {
            foreach (Invocation i in PlayerLoop.invocations)
                if (i.owner == this && !i.cancelled && (methodName == null || i.methodName == methodName)) return true;
            return false;
        }
    }
}
