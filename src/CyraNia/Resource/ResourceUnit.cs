/*
 * Holds one loaded asset with the AssetBundle it came from, its bundle name, path, type and a list
 * of next-level asset names, and counts references to it. Callers raise the count with
 * Add_Reference and lower it with Subtract_Reference or one of the release methods. The release
 * methods act only when the count reaches zero while ResourcesManager reports UsedAssetBundle.
 * They then call _unloadRes_or_Level with the bundle name, or _unloadRes_or_Level_Icon with the
 * path and direct type. Dispose drops the asset reference and unloads the bundle.
 */
using System.Collections.Generic;
using UnityEngine;

namespace CyraNia.Resource
{
    public class ResourceUnit
    {
		#region field
		public string mPath;
		private ResourceType mResourceType;

		private ResourceCommon.MainDirectType resourceDirectType = ResourceCommon.MainDirectType.noDirectType;
		private int mReferenceCount = 0;
		#endregion

		#region constructor
		internal ResourceUnit (string bundleName, AssetBundle assetBundle, Object asset, string path, ResourceType resourceType, ResourceCommon.MainDirectType directType=ResourceCommon.MainDirectType.noDirectType)
		{
			this.mPath = path;
			this.Asset = asset;
			this.mResourceType = resourceType;
			this.MNextLevelAssets = new List<string> ();
			this.Assetbundle = assetBundle;
			this.AssetBundleName = bundleName;
			this.ReferenceCount = 0;
			this.resourceDirectType = directType;
		}

		public List<string> MNextLevelAssets { get; set; }

		public AssetBundle Assetbundle { get; set;}

		public string AssetBundleName { get; set; }

		public Object Asset { get; set; }

		public ResourceType resourceType {
			get {
				return this.mResourceType;
			}
		}

		#endregion
		#region method
		public void NextLevelAssetsAddRange (List<string> value)
		{
			this.MNextLevelAssets.AddRange (value);
		}

		public void Add_Reference ()
		{
			this.ReferenceCount++;
		}

		/// <summary>
		/// Lowers the count without any unload check, so reaching zero here never unloads anything.
		/// </summary>
		public void Subtract_Reference ()
		{
			this.ReferenceCount--;
		}

		public void Release_Reference ()
		{
			this.ReferenceCount--;
			// Only an exact drop to zero unloads. For example, a count of 2 becomes 1 and nothing
			// happens, while 1 becomes 0 and the bundle name is passed on.
			if (this.ReferenceCount == 0 && UnitySingleton<ResourcesManager>.Instance.UsedAssetBundle) {
				UnitySingleton<ResourcesManager>.Instance._unloadRes_or_Level (this.AssetBundleName);
			}
		}

		/// <summary>
		/// Same as Release_Reference, but returns the unload call's result. It returns false when
		/// the count is not yet zero or bundles are not in use.
		/// </summary>
		public bool IsReleaseReferenceAssetBundleName ()
		{
			this.ReferenceCount--;
			if (this.ReferenceCount == 0 && UnitySingleton<ResourcesManager>.Instance.UsedAssetBundle) {
				if (UnitySingleton<ResourcesManager>.Instance._unloadRes_or_Level (this.AssetBundleName))
				{
					return true;
				}
			}
			return false;
		}

		public bool IsReleaseReferenceAssetBundleIcon ()
		{
			this.ReferenceCount--;
			if (this.ReferenceCount == 0 && UnitySingleton<ResourcesManager>.Instance.UsedAssetBundle) {
				// Unloads by path and direct type instead of by bundle name.
				if (UnitySingleton<ResourcesManager>.Instance._unloadRes_or_Level_Icon (this.mPath,this.resourceDirectType))
				{
					return true;
				}
			}
			return false;
		}

		public int ReferenceCount {
			get {
				return this.mReferenceCount;
			}
			set {
				this.mReferenceCount = value;
			}
		}

		public void Dispose ()
		{
			// Unity's Object bool conversion is also false for destroyed objects, so those are
			// skipped.
			if (this.Asset) {
				this.Asset = null;
			}
			if (null != this.Assetbundle) {
				// Unload(false) frees the bundle's data but keeps objects already loaded from it
				// alive.
				this.Assetbundle.Unload (false);
				this.Assetbundle = null;
			}
		}

		#endregion
    } 
}
