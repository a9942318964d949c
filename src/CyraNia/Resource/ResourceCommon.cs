using System.IO;
using UnityEngine;

namespace CyraNia.Resource
{
    /// <summary>
    /// Paths of the resources: the persistent folder they are extracted to and the shipped
    /// StreamingAssets.
    /// </summary>
    public static class ResourceCommon
    {
        public enum MainDirectType
        {
            noDirectType,
            IconItem,
            IconMoney,
            IconTitle,
        }

        public static string mPersistAssetPath
        {
            get { return Application.persistentDataPath + "/GameResource"; }
        }

        /// <summary>
        /// The file's path in the persistent folder; its folder is made if missing.
        /// </summary>
        public static string getPersistPath(string path)
        {
            string full = mPersistAssetPath + "/" + path;
            CheckFolder(Path.GetDirectoryName(full));
            return full;
        }

        /// <summary>
        /// The shipped file as an address WWW reads.
        /// </summary>
        public static string getLocalStreamAssetPath(string path)
        {
            return "file://" + Path.GetFullPath(Path.Combine(Application.streamingAssetsPath, path));
        }

        public static void CheckFolder(string path)
        {
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
        }
    }
}
