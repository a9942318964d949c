// Stands in for Unity's Component: a part of a GameObject.
using System;

namespace UnityEngine
{
    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform { get { return gameObject.transform; } }

        public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

        public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }

        public Collider collider { get { return GetComponent<Collider>(); } }

        public Renderer renderer { get { return GetComponent<Renderer>(); } }

        public Component GetComponent(Type type) { return gameObject.GetComponent(type); }

        public T GetComponent<T>() { return gameObject.GetComponent<T>(); }

        public Component GetComponent(string type) { return gameObject.GetComponent(type); }

        public T GetComponentInChildren<T>() { return gameObject.GetComponentInChildren<T>(); }

        public T[] GetComponentsInChildren<T>() { return gameObject.GetComponentsInChildren<T>(false); }

        public T[] GetComponentsInChildren<T>(bool includeInactive) { return gameObject.GetComponentsInChildren<T>(includeInactive); }

        public void SendMessage(string methodName) { gameObject.SendMessage(methodName, null); }

        public void SendMessage(string methodName, object value) { gameObject.SendMessage(methodName, value); }

        public void BroadcastMessage(string methodName) { gameObject.BroadcastMessage(methodName, null); }

        public void BroadcastMessage(string methodName, object value) { gameObject.BroadcastMessage(methodName, value); }

        // What the player loop's screen shows for this component; null shows nothing.
        public virtual string ScreenValue() { return null; }

        /// <summary>
        /// Not in Unity's Component; empty here unless overridden.
        /// </summary>
        internal virtual void ResetState() { }
    }
}
