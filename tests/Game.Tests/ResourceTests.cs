/*
 * Exercises the resource start-up on the login scene: copying the files listed in the shipped
 * Version.bytes from StreamingAssets to the persistent folder, then asking an update site for
 * version.xml, the remote list and any changed files. RestartLogin reloads the scene and records
 * the screen after each frame while the resource panel shows, so progress and the moment the list
 * is written can be checked. Serve runs a small HTTP server on a free local port, and Fresh makes
 * throwaway folders. A last test covers asset-bundle reference counting in ResourcesManager.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using CyraNia.Resource;
using UnityEngine;
using Xunit;

public class ResourceTests
{
    const string Panel = "ReadyLinkPtScene/100/ResourceUpdatePanel/";
    /// <summary>
    /// Each fpath attribute in this list names one file to extract.
    /// </summary>
    static string shipped = File.ReadAllText("Assets/StreamingAssets/Version.bytes");

    [Fact]
    public void ExtractionCopiesTheListOnceWithProgressAndGoesOnWithoutUpdateServer()
    {
        GameHarness.Start();
        // Fresh gives an empty persistent folder, so every listed file is extracted.
        List<string> screens = RestartLogin(true);
        MatchCollection files = Regex.Matches(shipped, "fpath=\"([^\"]+)\"");
        // The first frame after start shows one file done; with 8 files that is (int)(1f / 8 *
        // 100) = 12.
        Assert.Contains(Panel + "Progress = " + (int)(1f / files.Count * 100) + "/100", screens[1]);
        Assert.Contains("Progress = 100/100", screens[screens.Count - 2]);
        foreach (string s in screens)
        {
            // The list is written last.
            Assert.True(s.Contains("Progress = 100/100") || !s.Contains(Panel) || s.EndsWith("Version.bytes False"));
        }
        // The last screen, taken after the panel closes, finds the list written.
        Assert.EndsWith("Version.bytes True", screens[screens.Count - 1]);
        foreach (Match m in files)
        {
            // Each extracted copy matches its source.
            Assert.Equal(File.ReadAllText("Assets/StreamingAssets/" + m.Groups[1].Value), File.ReadAllText(ResourceCommon.getPersistPath(m.Groups[1].Value)));
        }
        // No update address is set, so start-up shows this tip and goes on to login.
        Assert.StartsWith("Cannot read the update address", Label("Tip"));

        // A second start keeps the extracted files.
        File.WriteAllText(ResourceCommon.getPersistPath("text/gameStartTexts.json"), "{\"0\":\"kept\"}");
        // Not fresh: the list is present, so the changed text file is not overwritten.
        RestartLogin(false);
        Assert.Equal("kept", GameTools.GetGameStartText(0));
        Assert.Equal(0, PlayerLoop.errorCount);
    }

    [Fact]
    public void ExtractionErrorsShowInTheTip()
    {
        GameHarness.Start();
        // Application keeps its root folder in the private static mRoot; pointing it at a temp
        // copy lets Version.bytes be left out while settings and Resources stay reachable.
        FieldInfo root = typeof(Application).GetField("mRoot", BindingFlags.NonPublic | BindingFlags.Static);
        string assets = Fresh("Assets");
        Directory.CreateDirectory(assets + "/StreamingAssets");
        File.Copy("Assets/StreamingAssets/settings.json", assets + "/StreamingAssets/settings.json");
        Directory.CreateSymbolicLink(assets + "/Resources", Path.GetFullPath("Assets/Resources"));
        root.SetValue(null, Path.GetDirectoryName(assets));
        try
        {
            // No Version.bytes: the error tip, then on to the platform login.
            string tips = string.Join("\n", RestartLogin(true));
            // A missing list shows the extraction error tip and still hides the panel.
            Assert.Contains("Tip = 解包  Version 出错", tips);
            Assert.False(SceneMgr.Instance.current.panels[PANEL_ID.ResourceUpdate].isVisable);

            // A listed file that can't be read stops the extraction before the list is written.
            File.WriteAllText(assets + "/StreamingAssets/Version.bytes", "<Version Version=\"1\"><File fpath=\"config/lost.json\" md5=\"2\" size=\"2\"/></Version>");
            RestartLogin(true);
            // The failure tip names the file, no list is written and the panel stays up.
            Assert.StartsWith(" 解压 config/lost.json 失败", Label("Tip"));
            Assert.False(File.Exists(ResourceCommon.getPersistPath("Version.bytes")));
            Assert.True(SceneMgr.Instance.current.panels[PANEL_ID.ResourceUpdate].isVisable);
        }
        finally
        {
            // Restores the default root for later tests.
            root.SetValue(null, null);
        }
    }

    [Fact]
    public void UpdateDownloadsChangedFilesOrOffersANewerPackage()
    {
        // Invariant culture gives the "10.00 MB" size format.
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        GameHarness.Start();
        string site = Fresh("site");
        List<string> requests = new List<string>();
        GameMain.Instance.updateAddress = Serve(site, requests);
        // Sets the md5 of gameStartTexts.json in the remote list to 0, so that file is the only
        // one that differs from the local list.
        string remoteList = Regex.Replace(shipped, "(gameStartTexts.json\" md5=\")\\w+", "${1}0");
        File.WriteAllText(site + "/Version.bytes", remoteList);
        Directory.CreateDirectory(site + "/text");
        File.WriteAllText(site + "/text/gameStartTexts.json", File.ReadAllText("Assets/StreamingAssets/text/gameStartTexts.json").Replace("KB/s", "KB/s new"));
        File.WriteAllText(site + "/version.xml", "<version version=\"1.0.0\" size=\"0\" force=\"false\"/>");
        RestartLogin(false);
        // Requests come in order: the version check, the remote list, then only the changed file.
        Assert.Equal(new string[] { "version.xml", "Version.bytes", "text/gameStartTexts.json" }, requests);
        // The downloaded list replaces the local one.
        Assert.Equal(remoteList, File.ReadAllText(ResourceCommon.getPersistPath("Version.bytes")));
        Assert.Equal("5 KB/s new", GameTools.GetGameStartText(0, "5"));
        Assert.Equal("100/100", Label("Progress"));
        // The speed label appears during the download and shows KB/s.
        Assert.True(PlayerLoop.Find(Panel + "Speed").activeSelf);
        Assert.EndsWith(" KB/s", Label("Speed"));

        // A newer version: the prompt with its size; cancel goes on unless the update is forced.
        File.WriteAllText(site + "/version.xml", "<version version=\"1.1\" size=\"10485760\" force=\"false\"/>");
        requests.Clear();
        GameMain.Instance.staticDataPool.gameStartTexts.Clear();
        List<string> screens = RestartLogin(false);
        // 10485760 bytes is 10 × 1024 × 1024, shown as 10.00 MB.
        Assert.Contains(Panel + "ApkTip/Content = A new version (10.00 MB) is out. Update now?", screens[screens.Count - 1]);
        GameHarness.Do("click " + Panel + "ApkTip/BtnCancel");
        // Cancel on an optional update goes on to the file check, which finds nothing changed, so
        // no file is fetched.
        Assert.Equal(new string[] { "version.xml", "Version.bytes" }, requests);
        Assert.False(SceneMgr.Instance.current.panels[PANEL_ID.ResourceUpdate].isVisable);
        File.WriteAllText(site + "/version.xml", "<version version=\"2.0\" size=\"1\" force=\"true\"/>");
        RestartLogin(false);
        GameHarness.Do("click " + Panel + "ApkTip/BtnCancel");
        // A forced update quits on cancel.
        Assert.True(PlayerLoop.quit);
    }

    [Fact]
    public void IconLoadedTwiceAndReleasedTwiceIsUnloadedOnce()
    {
        GameHarness.Start();
        ResourcesManager manager = UnitySingleton<ResourcesManager>.Instance;
        manager.UsedAssetBundle = true;
        File.WriteAllText(ResourceCommon.getPersistPath("Icon/ship/7.unity3d"), "bundle");
        ResourceUnit unit = manager.loadIcon("Icon/ship", "7");
        // A second load gives the cached unit.
        Assert.Same(unit, manager.loadIcon("Icon/ship", "7"));
        Assert.Equal("7", unit.Asset.name);
        AssetBundle bundle = unit.Assetbundle;
        // The first release returns false and leaves the bundle loaded; the second returns true
        // and destroys it, which Unity's object-to-bool conversion shows.
        Assert.False(manager.ReleaseAssetBundle(unit.AssetBundleName));
        Assert.True(bundle);
        Assert.True(manager.ReleaseAssetBundle(unit.AssetBundleName));
        Assert.False(bundle);
        // A third release is refused, and the next load builds a new unit.
        Assert.False(manager.ReleaseAssetBundle(unit.AssetBundleName));
        Assert.NotSame(unit, manager.loadIcon("Icon/ship", "7"));

        manager.UsedAssetBundle = false;
        // Without bundles, the icon comes from Resources by its path.
        Assert.Equal("Icon/item/1", GameTools.LoadAssetIconByType("Icon/item/1", ResourceCommon.MainDirectType.IconItem).name);
    }

    // The login scene again (in a new persistent folder if fresh): the screen and whether Version.bytes
    // is there, after each frame while the resource panel shows without the prompt.
    static List<string> RestartLogin(bool fresh)
    {
        if (fresh)
        {
            // The variable sets the persistent folder, so a fresh one holds nothing extracted.
            Environment.SetEnvironmentVariable("GAME_PERSISTENT_PATH", Fresh("persistent"));
        }
        SceneMgr.Instance.ChangeScene(SceneId.ReadyLinkPtScene);
        List<string> screens = new List<string>();
        string s = "";
        // At most 40 screens: the first is taken before any frame, then frames run while the panel
        // shows and the update prompt does not.
        while (screens.Count < 40 && (screens.Count == 0 || s.Contains(Panel) && !s.Contains("ApkTip")))
        {
            if (screens.Count > 0)
            {
                PlayerLoop.Frame();
            }
            s = PlayerLoop.Show() + "Version.bytes " + File.Exists(ResourceCommon.getPersistPath("Version.bytes"));
            screens.Add(s);
        }
        return screens;
    }

    static string Label(string path)
    {
        return PlayerLoop.Find(Panel + path).GetComponent<UILabel>().text;
    }

    static string Fresh(string name)
    {
        // A Guid keeps each folder unique across tests and runs.
        return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "game-test-" + Guid.NewGuid().ToString("N"), name)).FullName;
    }

    // Serves the folder's files on 127.0.0.1, noting each path asked for.
    static string Serve(string folder, List<string> requests)
    {
        // A probe listener on port 0 finds a free port for the HTTP prefix, and it is stopped
        // before HttpListener binds that port.
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        string prefix = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
        probe.Stop();
        HttpListener http = new HttpListener();
        http.Prefixes.Add(prefix);
        http.Start();
        // The loop runs on a background thread, so it never keeps the test process alive.
        new Thread(delegate()
        {
            while (true)
            {
                HttpListenerContext c = http.GetContext();
                // Drops the leading slash so the path matches the folder's relative file names.
                string path = c.Request.Url.AbsolutePath.Substring(1);
                requests.Add(path);
                // Missing files get 404 with an empty body.
                c.Response.StatusCode = File.Exists(Path.Combine(folder, path)) ? 200 : 404;
                c.Response.Close(c.Response.StatusCode == 200 ? File.ReadAllBytes(Path.Combine(folder, path)) : new byte[0], false);
            }
        }) { IsBackground = true }.Start();
        return prefix;
    }
}
