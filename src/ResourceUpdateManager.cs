/*
 * mStart takes the update panel and address and starts CheckVersion. A newer app version shows a
 * tip whose buttons either open the package address or, unless the update is forced, go on to
 * UpdateFiles; otherwise UpdateFiles runs at once. Each ending, whether success or a failed read,
 * goes through Finish, which shows any message and calls updateFinishSignal.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using CyraNia.Resource;
using UnityEngine;

/// <summary>
/// After the extraction: reads version.xml at the settings' update address; a newer version offers
/// the new package, else the files whose MD5 differs from the local Version.bytes are downloaded
/// and the new list written. An unreadable address or file is told in the tip and the game goes on.
/// </summary>
public class ResourceUpdateManager : UnitySingleton<ResourceUpdateManager>
{
    /// <summary>
    /// Finish calls this on every ending, so it must be set before mStart.
    /// </summary>
    public Callback updateFinishSignal;
    private ResourceUpdatePanel panel;
    private string address;

    public void mStart()
    {
        // The panel is taken from the current scene, so the ResourceUpdate panel must exist there
        // first.
        panel = Singleton<SceneMgr>.Instance.current.panels[PANEL_ID.ResourceUpdate] as ResourceUpdatePanel;
        address = GameMain.Instance.updateAddress;
        StartCoroutine(CheckVersion());
    }

    private IEnumerator CheckVersion()
    {
        // address is joined to file names with no separator, so it must end with one.
        WWW www = new WWW(address + "version.xml");
        yield return www;
        if (!string.IsNullOrEmpty(www.error))
        {
            Finish("Cannot read the update address " + address + ": " + www.error);
            yield break;
        }
        XmlElement node = Xml(www.text);
        VersionFile file = new VersionFile();
        file.version = node.GetAttribute("version");
        // Only the exact text true forces the update; True does not.
        file.forceUpdate = node.GetAttribute("force") == "true";
        file.size = Convert.ToInt32(node.GetAttribute("size"));
        file.updateAddress = node.GetAttribute("updateAddress");
        // System.Version compares part by part as numbers, so 1.2.10 counts as newer than 1.2.9.
        if (new Version(file.version) > new Version(UnitySingleton<SDKConnect>.Instance.getVersionName()))
        {
            // The first button only opens the package address, and nothing resumes from it. The
            // second quits when the update is forced; otherwise it hides the tip and downloads the
            // files.
            panel.showApkUpdateTip(file, delegate(GameObject go)
            {
                Application.OpenURL(file.updateAddress);
            }, delegate(GameObject go)
            {
                if (file.forceUpdate)
                {
                    Application.Quit();
                    return;
                }
                panel.tip.SetActive(false);
                StartCoroutine(UpdateFiles());
            });
            yield break;
        }
        yield return StartCoroutine(UpdateFiles());
    }

    private IEnumerator UpdateFiles()
    {
        WWW www = new WWW(address + "Version.bytes");
        yield return www;
        if (!string.IsNullOrEmpty(www.error))
        {
            Finish("Cannot read the update address " + address + ": " + www.error);
            yield break;
        }
        VersionResourceFile remote = Parse(www.text);
        string localPath = ResourceCommon.getPersistPath("Version.bytes");
        VersionResourceFile local = File.Exists(localPath) ? Parse(File.ReadAllText(localPath)) : new VersionResourceFile();
        List<string> changed = new List<string>();
        // A path counts as changed if the local list lacks it or gives another md5; paths found
        // only in the local list are left as they are.
        foreach (string path in remote.mPathMD5.Keys)
        {
            string md5;
            if (!local.mPathMD5.TryGetValue(path, out md5) || md5 != remote.mPathMD5[path])
            {
                changed.Add(path);
            }
        }
        panel.ResetLoadProgress();
        float start = Time.realtimeSinceStartup;
        int bytes = 0;
        for (int i = 0; i < changed.Count; i++)
        {
            WWW file = new WWW(address + changed[i]);
            yield return file;
            if (!string.IsNullOrEmpty(file.error))
            {
                Finish("Download of " + changed[i] + " failed: " + file.error);
                yield break;
            }
            File.WriteAllBytes(ResourceCommon.getPersistPath(changed[i]), file.bytes);
            bytes += file.size;
            // With 4 files, the progress after the third is (2 + 1f) / 4 = 0.75; the 1f keeps this
            // from being an integer division.
            panel.ShowDownLoadProgerss((i + 1f) / changed.Count, false);
            // The speed is the bytes received so far divided by the real seconds since the loop
            // began, so timeScale does not affect it.
            panel.ShowDownLoadSpeed(bytes / (Time.realtimeSinceStartup - start), false);
        }
        // Written last: an interrupted update is tried again on the next start.
        File.WriteAllText(localPath, www.text);
        Finish(null);
    }

    private void Finish(string tip)
    {
        if (tip != null)
        {
            JNDebugger.Debugger.Log(tip);
            panel.showOperationTipUI(tip);
        }
        updateFinishSignal();
    }

    /// <summary>
    /// A version list: its version and the fpath and md5 of each File.
    /// </summary>
    private static VersionResourceFile Parse(string text)
    {
        VersionResourceFile file = new VersionResourceFile();
        XmlElement root = Xml(text);
        file.mVersion = root.GetAttribute("Version");
        // Each child element adds one fpath with its md5; a repeated fpath keeps the last md5.
        foreach (XmlElement node in root)
        {
            file.mPathMD5[node.GetAttribute("fpath")] = node.GetAttribute("md5");
        }
        return file;
    }

    private static XmlElement Xml(string text)
    {
        XmlDocument xml = new XmlDocument();
        // With no resolver, the parser fetches no external DTD or entity that the text names.
        xml.XmlResolver = null;
        xml.LoadXml(text);
        return xml.DocumentElement;
    }
}
