using System.Collections;

/// <summary>
/// The buffs of a ship equipment piece (ShipModel.buffList), a row each; its button closes it.
/// </summary>
public class ShipBuffTipPanel : PanelUnit
{
    public override void InitWidget()
    {
        UIEventListener.Get(basePanel.btns[0]).onClick = delegate { Hide(); };
    }

    public override void OnEnable()
    {
        ArrayList rows = new ArrayList();
        foreach (int id in Singleton<ShipModel>.Instance.buffList)
        {
            rows.Add(new object[] { id });
        }
        basePanel.StartCoroutine(NGUITools.SpawnDragItems(basePanel.grid[0], rows, UI.DragItem.ShipEquipDeBuffGridTip, 1f));
    }
}
