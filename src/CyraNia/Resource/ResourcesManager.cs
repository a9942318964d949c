using System.Collections.Generic;
using UnityEngine;

namespace CyraNia.Resource
{
    /// <summary>
    /// Loads assets once, one ResourceUnit each, counted per user; a unit is dropped when released.
    /// </summary>
    public class ResourcesManager : UnitySingleton<ResourcesManager>
    {
        public bool UsedAssetBundle;
        private Dictionary<string, ResourceUnit> units = new Dictionary<string, ResourceUnit>();

        public ResourceUnit LoadCombineAssetBundle(string path, ResourceCommon.MainDirectType directType)
        {
            ResourceUnit unit;
            if (!units.TryGetValue(path, out unit))
            {
                unit = new ResourceUnit(path, null, Resources.Load<Sprite>(path), path, ResourceType.ASSET, directType);
                units[path] = unit;
            }
            unit.Add_Reference();
            return unit;
        }

        public ResourceUnit loadIcon(string prePath, string name)
        {
            return LoadCombineAssetBundle(prePath + "/" + name, ResourceCommon.MainDirectType.noDirectType);
        }

        public bool ReleaseAssetBundle(string bundleName)
        {
            ResourceUnit unit;
            return units.TryGetValue(bundleName, out unit) && unit.IsReleaseReferenceAssetBundleName();
        }

        public bool _unloadRes_or_Level(string bundleName)
        {
            ResourceUnit unit;
            if (!units.TryGetValue(bundleName, out unit))
            {
                return false;
            }
            unit.Dispose();
            units.Remove(bundleName);
            return true;
        }

        public bool _unloadRes_or_Level_Icon(string path, ResourceCommon.MainDirectType directType)
        {
            return _unloadRes_or_Level(path);
        }
    }
}
