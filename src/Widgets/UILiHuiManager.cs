/*
 * Holds at most one portrait object: each spawn first destroys the previous one, then makes an
 * empty GameObject named by hero id under parent.
 */
using UnityEngine;

/// <summary>
/// Keeps the one hero portrait (lihui) on screen.
/// </summary>
public class UILiHuiManager
{
    public GameObject showUnit;

    public void SpawnJiNiangLiHui(GameObject parent, int heroId, UI_LiHui_Source source, int fashion)
    {
        RemoveCurShowUnit();
        showUnit = new GameObject("LiHui_" + heroId);
        showUnit.transform.parent = parent.transform;
    }

    public void RemoveCurShowUnit()
    {
        if (showUnit != null)
        {
            Object.Destroy(showUnit);
        }
        showUnit = null;
    }
}
