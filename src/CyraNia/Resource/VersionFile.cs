using UnityEngine;
using System.Collections.Generic;

namespace CyraNia.Resource
{
	/// <summary>
	/// <version version="6.0.0.0" size="10117796" force="false" date="2014-09-12 11:05:15"/>
	/// </summary>
	public class VersionFile
	{
		public string version;
		public bool forceUpdate;
		public int size;
		public string date;
		public string updateAddress;
	}

	/// <summary>
	/// Filled from the version list XML. Both dictionaries are keyed by the same fpath values.
	/// </summary>
	public class VersionResourceFile
	{
		/// <summary>
		/// 足于游戏的版本号
		/// </summary>
		public string mVersion;
		/// <summary>
		/// 包括了每个文件相对于 GameResoure的相对路径和文件的MD5码
		/// </summary>
		public Dictionary<string, string> mPathMD5;
		/// <summary>
		/// 如果上面是 角色 Actor/Zhanshi/Zhanshi.unity3d 资源包，则size表示尺寸
		/// </summary>
		public Dictionary<string, int> mSize;

		public VersionResourceFile ()
		{
			// Created here so the parser can Add entries without null checks.
			this.mPathMD5 = new Dictionary<string, string> ();
			this.mSize = new Dictionary<string, int> ();
		}
	}
}
