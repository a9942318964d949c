// Stands in for Unity's GameObject: a named node with a Transform and components.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class GameObject : Object
    {
        internal List<Component> components = new List<Component>();
        internal bool active = true;
        internal bool asset;
        Transform mTransform;
        /// <summary>
        /// A plain field here, so any string is kept; Unity throws when the tag is not defined in
        /// the project.
        /// </summary>
        public string tag = "Untagged";
        public int layer;

        public GameObject() : this("New Game Object") { }

        public GameObject(string name) : this(name, false) { PlayerLoop.roots.Add(this); }

        // Not in the scene: a prefab asset (asset) or a part of a copy being made.
        internal GameObject(string name, bool asset)
        {
            this.name = name;
            this.asset = asset;
            mTransform = new Transform();
            mTransform.gameObject = this;
            components.Add(mTransform);
        }

        public Transform transform { get { return mTransform; } }

        public GameObject gameObject { get { return this; } }

        public bool activeSelf { get { return active; } }

        public bool activeInHierarchy
        {
            get { return active && (mTransform.parentT == null || mTransform.parentT.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value)
        {
            if (active == value) return;
            bool was = activeInHierarchy;
            active = value;
            if (!asset && was != activeInHierarchy) PlayerLoop.Activation(this, !was);
        }

        public Component AddComponent(Type type)
        {
            foreach (RequireComponent r in type.GetCustomAttributes(typeof(RequireComponent), true))
                foreach (Type q in new Type[] { r.m_Type0, r.m_Type1, r.m_Type2 })
                    if (q != null && GetComponent(q) == null) AddComponent(q);
            Component c = (Component)Activator.CreateInstance(type, true);
            c.gameObject = this;
            components.Add(c);
            if (!asset && activeInHierarchy) PlayerLoop.Wake(c);
            return c;
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public Component GetComponent(Type type)
        {
            foreach (Component c in components) if (type.IsInstanceOfType(c)) return c;
            return null;
        }

        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }

        public Component GetComponent(string type)
        {
            foreach (Component c in components) if (c.GetType().Name == type || c.GetType().FullName == type) return c;
            return null;
        }

        public Component GetComponentInChildren(Type type)
        {
            List<Component> l = new List<Component>();
            Collect(type, false, l);
            return l.Count > 0 ? l[0] : null;
        }

        public T GetComponentInChildren<T>() { return (T)(object)GetComponentInChildren(typeof(T)); }

        public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }

        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            List<Component> l = new List<Component>();
            Collect(typeof(T), includeInactive, l);
            T[] r = new T[l.Count];
            for (int i = 0; i < r.Length; i++) r[i] = (T)(object)l[i];
            return r;
        }

        internal void Collect(Type type, bool includeInactive, List<Component> l)
        {
            if (!includeInactive && !activeInHierarchy) return;
            foreach (Component c in components) if (type.IsInstanceOfType(c)) l.Add(c);
            foreach (Transform t in mTransform.children) t.gameObject.Collect(type, includeInactive, l);
        }

        public void SendMessage(string methodName) { SendMessage(methodName, null); }

        public void SendMessage(string methodName, object value)
        {
            foreach (Component c in components.ToArray())
                if (c is MonoBehaviour && c) PlayerLoop.Send((MonoBehaviour)c, methodName, value);
        }

        public void BroadcastMessage(string methodName) { BroadcastMessage(methodName, null); }

        public void BroadcastMessage(string methodName, object value)
        {
            if (!activeInHierarchy) return;
            SendMessage(methodName, value);
            foreach (Transform t in mTransform.children.ToArray()) t.gameObject.BroadcastMessage(methodName, value);
        }

        // The active object at the path "root/child/..." (a leading '/' is allowed).
        public static GameObject Find(string name)
        {
            GameObject g = PlayerLoop.Find(name.TrimStart('/'));
            return g != null && g.activeInHierarchy ? g : null;
        }
    }
}
