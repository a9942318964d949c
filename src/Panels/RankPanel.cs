using UnityEngine;

/// <summary>
/// The ranking; its button goes back to the panels it hid.
/// </summary>
public class RankPanel : PanelUnit
{
    public override void InitWidget()
    {
        UIEventListener.Get(basePanel.btns[0]).onClick = delegate(GameObject go) { GameTools.ClosePanelIDManage(panelId); };
    }
}
