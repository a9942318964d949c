/*
 * Caches loaded sprites by path. LoadCombineAssetBundle is the single loading route, loadIcon
 * builds its path from a folder and a name, and every call adds one reference to the cached unit.
 * ReleaseAssetBundle leaves the decision to the unit's own release, while _unloadRes_or_Level
 * disposes and forgets a unit outright.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace CyraNia.Resource
{
    /// <summary>
    /// Loads assets once, one ResourceUnit each, counted per user; a unit is dropped when released.
    /// With UsedAssetBundle the asset comes from the bundle "<path>.unity3d" in the persistent
    /// folder, unloaded on the last release; else from Resources.
    /// </summary>
    public class ResourcesManager : UnitySingleton<ResourcesManager>
    {
        /// <summary>
        /// Read only when a path is first loaded; switching it later leaves units already cached
        /// from the other source in place.
        /// </summary>
        public bool UsedAssetBundle;
        private Dictionary<string, ResourceUnit> units = new Dictionary<string, ResourceUnit>();

        public ResourceUnit LoadCombineAssetBundle(string path, ResourceCommon.MainDirectType directType)
        {
            ResourceUnit unit;
            // A miss loads the asset and a hit goes straight to adding a reference, so a path is
            // never loaded twice until it is unloaded.
            if (!units.TryGetValue(path, out unit))
            {
                AssetBundle bundle = null;
                Object asset;
                if (UsedAssetBundle)
                {
                    bundle = AssetBundle.CreateFromFile(ResourceCommon.getPersistPath(path + ".unity3d"));
                    // The asset inside the bundle is looked up as a Sprite by the path's last
                    // segment; for example "Icon/ship/a" opens Icon/ship/a.unity3d and loads "a".
                    asset = bundle == null ? null : bundle.Load(Path.GetFileName(path), typeof(Sprite));
                }
                else
                {
                    asset = Resources.Load<Sprite>(path);
                }
                // A missing bundle or asset still caches a unit with a null asset, so later calls
                // for that path return that unit without trying again.
                unit = new ResourceUnit(path, bundle, asset, path, ResourceType.ASSET, directType);
                units[path] = unit;
            }
            unit.Add_Reference();
            return unit;
        }

        public ResourceUnit loadIcon(string prePath, string name)
        {
            // prePath and name are joined with "/", and the result is also the cache key used for
            // release and unload.
            return LoadCombineAssetBundle(prePath + "/" + name, ResourceCommon.MainDirectType.noDirectType);
        }

        public bool ReleaseAssetBundle(string bundleName)
        {
            ResourceUnit unit;
            // False when the path was never loaded; otherwise the result is whatever the unit's
            // release reports.
            return units.TryGetValue(bundleName, out unit) && unit.IsReleaseReferenceAssetBundleName();
        }

        public bool _unloadRes_or_Level(string bundleName)
        {
            ResourceUnit unit;
            if (!units.TryGetValue(bundleName, out unit))
            {
                return false;
            }
            // Disposes the unit even if other users still hold references to it.
            unit.Dispose();
            units.Remove(bundleName);
            return true;
        }

        public bool _unloadRes_or_Level_Icon(string path, ResourceCommon.MainDirectType directType)
        {
            // directType is ignored; unloading goes by path alone.
            return _unloadRes_or_Level(path);
        }
    }
}
