// Stands in for Unity's UnityEngine.Object: name, Destroy, Instantiate, false once destroyed.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        string mName = "";
        internal bool destroyed;

        public virtual string name { get { return mName; } set { mName = value; } }

        public override string ToString() { return (destroyed ? "null" : name) + " (" + GetType().Name + ")"; }

        static bool Dead(Object o) { return ReferenceEquals(o, null) || o.destroyed; }

        public static bool operator ==(Object a, Object b)
        {
            if (Dead(a) || Dead(b)) return Dead(a) && Dead(b);
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) { return !(a == b); }

        public static implicit operator bool(Object o) { return !Dead(o); }

        public static void Destroy(Object obj) { Destroy(obj, 0f); }

        public static void Destroy(Object obj, float t) { if (obj) PlayerLoop.DestroyLater(obj, t); }

        public static void DestroyImmediate(Object obj) { if (obj) PlayerLoop.DestroyNow(obj); }

        public static void DontDestroyOnLoad(Object target) { }

        public static T Instantiate<T>(T original) where T : Object { return (T)Instantiate((Object)original); }

        // A GameObject (or a component's GameObject) is copied with its children; fields that point into
        // the copied tree point at the copy, arrays and lists are copied, and reference fields Unity would
        // not serialize (private ones, delegates, other collections) take a new instance's values.
        public static Object Instantiate(Object original)
        {
            if (!original) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject go = original as GameObject;
            Component c = original as Component;
            if (go == null && c == null)
            {
                Object o = (Object)original.MemberwiseClone();
                o.name = original.name + "(Clone)";
                return o;
            }
            Dictionary<object, object> map = new Dictionary<object, object>();
            GameObject copy = Copy(go != null ? go : c.gameObject, null, map);
            foreach (object k in map.Values) if (k is Component && !(k is Transform)) Remap((Component)k, map);
            copy.name = copy.name + "(Clone)";
            PlayerLoop.roots.Add(copy);
            if (copy.activeInHierarchy) PlayerLoop.Activation(copy, true);
            return go != null ? (Object)copy : (Object)map[c];
        }

        static GameObject Copy(GameObject s, Transform parent, Dictionary<object, object> map)
        {
            GameObject d = new GameObject(s.name, false);
            d.active = s.active;
            d.tag = s.tag;
            d.layer = s.layer;
            Transform st = s.transform, dt = d.transform;
            dt.localPosition = st.localPosition;
            dt.localScale = st.localScale;
            map[s] = d;
            map[st] = dt;
            if (parent != null) { dt.parentT = parent; parent.children.Add(dt); }
            foreach (Component k in s.components)
            {
                if (k is Transform) continue;
                Component n = (Component)k.MemberwiseClone();
                n.gameObject = d;
                n.ResetState();
                d.components.Add(n);
                map[k] = n;
            }
            foreach (Transform ch in st.children) Copy(ch.gameObject, dt, map);
            return d;
        }

        static void Remap(Component k, Dictionary<object, object> map)
        {
            object fresh = null;
            for (Type t = k.GetType(); t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    object v = f.GetValue(k);
                    if (v == null || v is string || f.FieldType.IsValueType) continue;
                    Type ft = f.FieldType;
                    bool list = ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>);
                    bool serialized = (f.IsPublic || f.IsDefined(typeof(SerializeField), true)) && !f.IsDefined(typeof(NonSerializedAttribute), false)
                        && !typeof(Delegate).IsAssignableFrom(ft) && (!ft.IsGenericType || list);
                    if (!serialized)
                    {
                        if (fresh == null) fresh = Activator.CreateInstance(k.GetType(), true);
                        f.SetValue(k, f.GetValue(fresh));
                    }
                    else if (v is Array)
                    {
                        Array a = (Array)((Array)v).Clone();
                        for (int i = 0; i < a.Length; i++) a.SetValue(Map(a.GetValue(i), map), i);
                        f.SetValue(k, a);
                    }
                    else if (list)
                    {
                        IList l = (IList)Activator.CreateInstance(ft);
                        foreach (object e in (IList)v) l.Add(Map(e, map));
                        f.SetValue(k, l);
                    }
                    else f.SetValue(k, Map(v, map));
                }
            }
        }

        static object Map(object v, Dictionary<object, object> map)
        {
            object r;
            return v != null && map.TryGetValue(v, out r) ? r : v;
        }
    }
}
