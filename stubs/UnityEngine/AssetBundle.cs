// Stands in for Unity's AssetBundle: opened over a real file; its assets are blank placeholders named after them.
using System;
using System.IO;

namespace UnityEngine
{
    public class AssetBundle : Object
    {
        public static AssetBundle CreateFromFile(string path)
        {
            if (!File.Exists(path)) return null;
            AssetBundle b = new AssetBundle();
            b.name = Path.GetFileName(path);
            return b;
        }

        public Object Load(string name, Type type) { return destroyed ? null : Resources.Placeholder(type, name); }

        public void Unload(bool unloadAllLoadedObjects) { destroyed = true; }
    }
}
