using UnityEngine;

/// <summary>
/// Spawns UI effects from their prefabs under Fx/UI/ (an empty object when there is none).
/// </summary>
public class FxSpawnMgrV2 : UnitySingleton<FxSpawnMgrV2>
{
    public IEffect CreateUIFx(ResourcePath.FxTmp.UIId id, Transform parent)
    {
        GameObject prefab = Resources.Load<GameObject>("Fx/UI/" + id);
        GameObject go = prefab != null ? NGUITools.AddChild(parent.gameObject, prefab) : new GameObject();
        go.name = id + "_fx";
        go.transform.parent = parent;
        return go.AddComponent<UIEffect>();
    }
}
