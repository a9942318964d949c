// Stands in for Unity's Resources: prefabs from Assets/Resources/<path>.json, blank placeholders for art.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using LitJson;

namespace UnityEngine
{
    public class Resources
    {
        internal static Dictionary<string, GameObject> prefabs = new Dictionary<string, GameObject>();
        static Dictionary<string, Type> types;

        public static Object Load(string path) { return Load(path, typeof(Object)); }

        public static T Load<T>(string path) where T : Object { return Load(path, typeof(T)) as T; }

        // A GameObject (or untyped) load gives the prefab or null; a component type, that prefab's
        // component; any other type (sprite, texture, clip ...) a blank placeholder named after the path.
        public static Object Load(string path, Type type)
        {
            if (type == typeof(GameObject) || type == typeof(Object)) return Prefab(path);
            if (typeof(Component).IsAssignableFrom(type))
            {
                GameObject go = Prefab(path);
                return go == null ? null : go.GetComponent(type);
            }
            // A ScriptableObject comes from <path>.json when there is one.
            string json = Path.Combine(Application.dataPath, "Resources", path + ".json");
            if (typeof(ScriptableObject).IsAssignableFrom(type) && File.Exists(json)) return (Object)JsonMapper.ToObject(File.ReadAllText(json), type);
            return Placeholder(type, path);
        }

        /// <summary>
        /// Does nothing in this stub, while Unity frees the asset from memory.
        /// </summary>
        public static void UnloadAsset(Object assetToUnload) { }

        internal static Object Placeholder(Type type, string name)
        {
            Object o;
            if (type == typeof(GameObject)) o = new GameObject(name, true);
            else if (typeof(Component).IsAssignableFrom(type)) o = new GameObject(name, true).AddComponent(type);
            else o = (Object)Activator.CreateInstance(type, true);
            o.name = name;
            Sprite s = o as Sprite;
            if (s != null) { s.texture = new Texture2D(); s.texture.name = name; }
            return o;
        }

        static GameObject Prefab(string path)
        {
            GameObject go;
            if (prefabs.TryGetValue(path, out go)) return go;
            string file = Path.Combine(Application.dataPath, "Resources", path + ".json");
            // Unity returns null here without logging; this stub also logs a warning.
            if (!File.Exists(file)) { Debug.LogWarning("Resources.Load: no prefab " + path); return null; }
            JsonData root = JsonMapper.ToObject(File.ReadAllText(file));
            go = Build(root, null, Path.GetFileName(path));
            Bind(root, go, go);
            prefabs[path] = go;
            return go;
        }

        static bool Has(JsonData n, string key) { return n.IsObject && ((IDictionary)n).Contains(key); }

        static GameObject Build(JsonData n, Transform parent, string name)
        {
            GameObject go = new GameObject(Has(n, "name") ? (string)n["name"] : name, true);
            if (parent != null) { go.transform.parentT = parent; parent.children.Add(go.transform); }
            if (Has(n, "active")) go.active = (bool)n["active"];
            if (Has(n, "components"))
                foreach (JsonData c in n["components"])
                {
                    Type t = FindType((string)c);
                    if (t == null) Debug.LogError("prefab " + name + ": no component type " + (string)c);
                    else go.AddComponent(t);
                }
            if (Has(n, "children")) foreach (JsonData c in n["children"]) Build(c, go.transform, "GameObject");
            return go;
        }

        // "refs": {"Type.field": "child/path" or ["a", "b/c"]} (a path from "/" starts at the prefab's root);
        // "values": {"Type.member": plain JSON value}.
        static void Bind(JsonData n, GameObject go, GameObject root)
        {
            if (Has(n, "refs"))
                foreach (string key in n["refs"].Keys)
                {
                    Component c = go.GetComponent(key.Substring(0, key.LastIndexOf('.')));
                    FieldInfo f = c == null ? null : PlayerLoop.Field(c.GetType(), key.Substring(key.LastIndexOf('.') + 1));
                    if (f == null) { Debug.LogError("prefab " + root.name + ": no field " + key + " on " + go.name); continue; }
                    JsonData v = n["refs"][key];
                    List<string> paths = new List<string>();
                    if (v.IsArray) foreach (JsonData p in v) paths.Add((string)p);
                    else paths.Add((string)v);
                    Type ft = f.FieldType;
                    if (ft.IsArray)
                    {
                        Array a = Array.CreateInstance(ft.GetElementType(), paths.Count);
                        for (int i = 0; i < paths.Count; i++) a.SetValue(Target(go, root, paths[i], ft.GetElementType()), i);
                        f.SetValue(c, a);
                    }
                    else if (ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>))
                    {
                        IList l = (IList)Activator.CreateInstance(ft);
                        foreach (string p in paths) l.Add(Target(go, root, p, ft.GetGenericArguments()[0]));
                        f.SetValue(c, l);
                    }
                    else f.SetValue(c, Target(go, root, paths[0], ft));
                }
            if (Has(n, "values"))
                foreach (string key in n["values"].Keys)
                {
                    JsonData v = n["values"][key];
                    object x = v.IsString ? (object)(string)v : v.IsBoolean ? (object)(bool)v : v.IsDouble ? (object)(double)v : v.IsLong ? (object)(long)v : (object)(int)v;
                    Component c = go.GetComponent(key.Substring(0, key.LastIndexOf('.')));
                    if (c == null || !PlayerLoop.SetMember(c, key.Substring(key.LastIndexOf('.') + 1), x))
                        Debug.LogError("prefab " + root.name + ": cannot set " + key + " on " + go.name);
                }
            if (Has(n, "children"))
                for (int i = 0; i < n["children"].Count; i++) Bind(n["children"][i], go.transform.children[i].gameObject, root);
        }

        static object Target(GameObject go, GameObject root, string path, Type type)
        {
            Transform t = path.StartsWith("/") ? root.transform.Find(path.Substring(1)) : go.transform.Find(path);
            if (t == null) { Debug.LogError("prefab " + root.name + ": no child " + path + " under " + go.name); return null; }
            if (typeof(Component).IsAssignableFrom(type)) return t.GetComponent(type);
            return t.gameObject;
        }

        static Type FindType(string name)
        {
            Type t;
            if (types != null && types.TryGetValue(name, out t)) return t;
            types = new Dictionary<string, Type>();
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type[] all;
                try { all = a.GetTypes(); }
                catch (ReflectionTypeLoadException e) { all = e.Types; }
                foreach (Type x in all)
                    if (x != null && x.IsSubclassOf(typeof(Component)) && !x.IsAbstract)
                    {
                        if (!types.ContainsKey(x.Name)) types[x.Name] = x;
                        types[x.FullName] = x;
                    }
            }
            types.TryGetValue(name, out t);
            return t;
        }
    }
}
