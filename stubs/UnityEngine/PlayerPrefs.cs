// Stands in for Unity's PlayerPrefs: kept in PlayerPrefs.json under Application.persistentDataPath.
using System.Collections.Generic;
using System.IO;
using LitJson;

namespace UnityEngine
{
    public class PlayerPrefs
    {
        static string file;
        static Dictionary<string, object> prefs;

        static Dictionary<string, object> Prefs
        {
            get
            {
                string f = Path.Combine(Application.persistentDataPath, "PlayerPrefs.json");
                if (f != file)
                {
                    file = f;
                    prefs = new Dictionary<string, object>();
                    if (File.Exists(f))
                    {
                        JsonData d = JsonMapper.ToObject(File.ReadAllText(f));
                        foreach (string k in d.Keys)
                        {
                            JsonData v = d[k];
                            if (v.IsString) prefs[k] = (string)v;
                            else if (v.IsInt) prefs[k] = (int)v;
                        }
                    }
                }
                return prefs;
            }
        }

        static object Get(string key, object defaultValue)
        {
            object v;
            if (Prefs.TryGetValue(key, out v) && (defaultValue == null ? v is string : v.GetType() == defaultValue.GetType())) return v;
            return defaultValue;
        }

        static void Set(string key, object value)
        {
            Prefs[key] = value;
            // Every change writes the file at once, unlike Unity, which writes to disk only on
            // Save or when the application quits.
            Save();
        }

        public static string GetString(string key) { return GetString(key, ""); }

        public static string GetString(string key, string defaultValue) { return (string)Get(key, defaultValue); }

        public static void SetString(string key, string value) { Set(key, value); }

        public static int GetInt(string key) { return GetInt(key, 0); }

        public static int GetInt(string key, int defaultValue) { return (int)Get(key, defaultValue); }

        public static void SetInt(string key, int value) { Set(key, value); }

        public static bool HasKey(string key) { return Prefs.ContainsKey(key); }

        public static void DeleteKey(string key) { Prefs.Remove(key); Save(); }

        public static void Save()
        {
            JsonData d = new JsonData();
            d.SetJsonType(JsonType.Object);
            foreach (KeyValuePair<string, object> p in Prefs)
                d[p.Key] = p.Value is int ? new JsonData((int)p.Value) : new JsonData((string)p.Value);
            File.WriteAllText(file, d.ToJson());
        }
    }
}
