/*
 * On first launch, copies every file listed in the bundled Version.bytes from the streaming assets
 * path to the persistent path. mStart takes the progress panel from the current scene. It then
 * starts OnExtractVersion, or goes straight to OnExtractFinish if the persistent folder and its
 * Version.bytes exist. OnExtractVersion reads Version.bytes through WWW and passes its text to
 * ExtractAllFiles. ExtractAllFiles parses the XML list and copies files one at a time, while the
 * tip and curNum setters push status and progress to the panel. Version.bytes is written to the
 * persistent path only after all files succeed, so an interrupted run extracts again on the next
 * start.
 */
using UnityEngine;
using System.IO;
using System.Collections;
using CyraNia.Resource;
using System.Xml;

//游戏第一次启动时，需要满足以下条件
//PersistAssetPath 不存在，StramingAsstesPath 下的文件复制到 PersistAssetPath 
public class ResourceExtracManager : UnitySingleton<ResourceExtracManager> {
	public ResourceUpdatePanel resourePanel;
	private float rate = 0f;
	public Callback<ResourceExtracManager> extractFinishSignal;
	private int _curNum =0;
	private int allNum =0;
	private string _tip = string.Empty;

	public void mStart()
	{
		// Must be set before anything assigns tip or curNum, since both setters call the panel.
		resourePanel =  Singleton<SceneMgr>.Instance.current.panels [PANEL_ID.ResourceUpdate] as ResourceUpdatePanel;
		resourePanel.ResetLoadProgress();
		this.tip = "开始解包,解包过程中请不要中断,不然启动游戏还会重新解包一次";//解包过程中请不要中断
		this.allNum = 0;
		this.curNum =0;
		string persistVersionFile = ResourceCommon.getPersistPath("Version.bytes");
		if(!Directory.Exists(ResourceCommon.mPersistAssetPath) || !File.Exists(persistVersionFile))
		{
			ResourceCommon.CheckFolder(ResourceCommon.mPersistAssetPath);
			StartCoroutine(OnExtractVersion());
		}
		else
		{
			OnExtractFinish();
		}
	}

	#region 属性
	private string tip{
		get{
			return this._tip;
		}
		set{
			this._tip = value;
			this.resourePanel.showOperationTipUI(value);
		}
	}

	private int curNum{
		get{
			return _curNum;
		}
		set{
			_curNum = value;
			// For example, 3 of 12 files gives 0.25. When both counts are zero, the rate is 0
			// rather than 0/0.
			rate = (_curNum != 0 || allNum != 0) ? (float)_curNum / (float)allNum : 0f;
			this.resourePanel.ShowDownLoadProgerss(rate, false);
		}
	}
	#endregion
	/// <summary>
	/// 开始解包Version也
	/// </summary>
	/// <returns></returns>
	IEnumerator OnExtractVersion(){
			string inVersionFile = ResourceCommon.getLocalStreamAssetPath("Version.bytes");
			this.tip = "准备 解压 Version ....... ";
			WWW www = new WWW(inVersionFile);
			yield return www;
			// An empty or missing body counts as failure, just like a WWW error.
			if (!string.IsNullOrEmpty(www.error) || (www.bytes == null) || (www.bytes.Length == 0))
			{
				this.tip = " 解压 Version 失败 " + www.error;
				OnExtractVersionFileError();
				yield break;
			}
			this.tip = "准备 解压 File List ....... ";
			yield return StartCoroutine(ExtractAllFiles(www.text));
	}

	/// <summary>
	/// 开始解包所有文件
	/// </summary>
	/// <param name="version_content">Version_content.</param>
	/// <returns></returns>
	private IEnumerator ExtractAllFiles(string  version_content){
		VersionResourceFile versionFile = new VersionResourceFile();
		this.parseResourceVersionFile(version_content, ref versionFile);
		// Set before the loop so that every curNum increment reports a fraction of the full list.
		this.allNum = versionFile.mPathMD5.Keys.Count;
		foreach (string path in versionFile.mPathMD5.Keys) 
		{
			string infile = ResourceCommon.getLocalStreamAssetPath(path);
			string outfile = ResourceCommon.getPersistPath(path);
			// Incremented before the fetch, so progress already counts the file being read.
			this.curNum = this.curNum + 1;
			
			WWW www = new WWW(infile);
			yield return www;
			if (!string.IsNullOrEmpty(www.error))
			{
				this.tip = " 解压 " + path + " 失败, 考虑重启解压" + www.error;
				JNDebugger.Debugger.Log(" 解压 " + path + " 失败, 考虑重启解压" + www.error);
				OnExtractError();
				// Stops without writing Version.bytes. OnExtractError has an empty body, so no
				// finish signal is raised on this path.
				yield break;
			}

			File.WriteAllBytes(outfile, www.bytes);
		}
		string outVersionFile  = ResourceCommon.getPersistPath("Version.bytes");
		// Written last, so its presence marks a completed extraction for mStart.
		File.WriteAllText(outVersionFile, version_content);
		OnExtractFinish();
	}

	private void parseResourceVersionFile(string text, ref VersionResourceFile file)
	{
		XmlDocument xml = new XmlDocument();
		// With no resolver, external DTDs and entities are not fetched.
		xml.XmlResolver = null;
		xml.LoadXml(text);
		XmlElement root = xml.DocumentElement;
		file.mVersion = root.GetAttribute("Version");
		
		// Each child needs fpath, md5 and size attributes. A duplicate fpath makes Dictionary.Add
		// throw, and a non-numeric size makes Convert.ToInt32 throw.
		foreach (XmlElement node in root)
		{
			file.mPathMD5.Add(node.GetAttribute("fpath"), node.GetAttribute("md5"));
			file.mSize.Add(node.GetAttribute("fpath"), System.Convert.ToInt32(node.GetAttribute("size")));
		}
	}

	/// <summary>
	/// 解压Version 出错
	/// </summary>
	public void OnExtractVersionFileError(){
		this.tip = "解包  Version 出错";
		JNDebugger.Debugger.Log(" 解包  Version 出错 ");
		// Uses the same signal as success, so a listener cannot tell the two outcomes apart from
		// the callback alone.
		if (extractFinishSignal != null)
		{
			extractFinishSignal(this);
		}
	}

	/// <summary>
	/// 解包出错
	/// </summary>
	public void OnExtractError(){
	}

	/// <summary>
	/// 解包完成
	/// </summary>
	public void OnExtractFinish(){
		this.tip = "解包结束";
		JNDebugger.Debugger.Log(" 解包结束 ");
		if (extractFinishSignal != null)
		{
			extractFinishSignal(this);
		}
	}
}
