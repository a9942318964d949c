using UnityEngine;

/// <summary>
/// Where an item is got: shows the item picked.
/// </summary>
public class OriginPanel : PanelUnit
{
    public int itemId;

    public override void InitWidget()
    {
        UIEventListener.Get(basePanel.btns[0]).onClick += delegate(GameObject go) { Hide(); };
    }

    public override void OnEnable()
    {
        GameTools.showEquipName(basePanel.label[0], itemId);
    }
}
