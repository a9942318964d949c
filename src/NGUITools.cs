// The game's own additions to its copy of NGUITools.
using System.Collections;
using UnityEngine;

public static partial class NGUITools
{
    /// <summary>
    /// Replaces the grid's items with one item prefab (path under UI/DragItem unless it starts with "UI/")
    /// per entry of args, scaled by scale; each gets its entry through InitModel, then callback.
    /// </summary>
    public static IEnumerator SpawnDragItems(UIGrid grid, ArrayList args, string path, float scale, Callback<DragItemPanel> callback = null)
    {
        for (int i = grid.transform.childCount - 1; i >= 0; i--)
        {
            Destroy(grid.transform.GetChild(i).gameObject);
        }
        GameObject prefab = Resources.Load<GameObject>(path.StartsWith("UI/") ? path : UI.DragItem.prePath + "/" + path);
        foreach (object arg in args)
        {
            GameObject go = AddChild(grid.gameObject, prefab);
            go.transform.localScale = Vector3.one * scale;
            DragItemPanel item = go.GetComponent<DragItemPanel>();
            item.InitModel(arg);
            if (callback != null) callback(item);
        }
        grid.Reposition();
        yield break;
    }

    /// <summary>
    /// Adds a reward cell (a BoxItemGrid prefab) under parent and gives its object.
    /// </summary>
    public static GameObject SpawnItemGrid(GameObject parent)
    {
        return AddChild(parent, Resources.Load<GameObject>(UI.DragItem.commonPrePath + "/" + UI.DragItem.daojukuang));
    }

    /// <summary>
    /// Shows one star per quality step of the soul.
    /// </summary>
    public static void ShowSoulStar(starManager mgr, int soulId, int quality)
    {
        mgr.SetStar(quality);
    }

    public static void ShowTowerEventIcon(UI2DSprite icon, int eventId)
    {
        icon.sprite2D = Resources.Load<Sprite>("Icon/TowerEvent/" + eventId);
    }
}
