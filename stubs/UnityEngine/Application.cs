// Stands in for Unity's Application: folders, platform, Quit and OpenURL.
using System;
using System.IO;

namespace UnityEngine
{
    public class Application
    {
        static string mRoot;
        public static string version = "1.0.0";

        // The nearest folder, from the current one up, that has Assets/; else the current folder.
        static string root
        {
            get
            {
                if (mRoot == null)
                {
                    string cur = Directory.GetCurrentDirectory();
                    for (DirectoryInfo d = new DirectoryInfo(cur); d != null && mRoot == null; d = d.Parent)
                        if (Directory.Exists(Path.Combine(d.FullName, "Assets"))) mRoot = d.FullName;
                    if (mRoot == null) mRoot = cur;
                }
                return mRoot;
            }
        }

        public static string dataPath { get { return Path.Combine(root, "Assets"); } }

        public static string streamingAssetsPath { get { return Path.Combine(dataPath, "StreamingAssets"); } }

        public static string persistentDataPath
        {
            get
            {
                string p = Environment.GetEnvironmentVariable("GAME_PERSISTENT_PATH");
                if (string.IsNullOrEmpty(p)) p = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".game-client");
                Directory.CreateDirectory(p);
                return p;
            }
        }

        public static RuntimePlatform platform
        {
            get
            {
                if (OperatingSystem.IsWindows()) return RuntimePlatform.WindowsPlayer;
                return OperatingSystem.IsMacOS() ? RuntimePlatform.OSXPlayer : RuntimePlatform.LinuxPlayer;
            }
        }

        /// <summary>
        /// Only logs and flags the player loop to quit; Unity's Quit ends the running player.
        /// </summary>
        public static void Quit()
        {
            Debug.Log("Application.Quit");
            PlayerLoop.quit = true;
        }

        /// <summary>
        /// Only logs the URL; Unity opens it in the system browser.
        /// </summary>
        public static void OpenURL(string url) { Debug.Log("Application.OpenURL: " + url); }
    }
}
