using System.Collections;

/// <summary>
/// The equipment of one part: a cell per item of the part, lit when one is owned.
/// </summary>
public class mMotherShipZhuangBeiPanel : PanelUnit
{
    public ItemType part = ItemType.Weapon;

    public override void OnEnable()
    {
        ArrayList args = new ArrayList();
        foreach (ConfigItemVo vo in GameMain.Instance.staticDataPool.configItemPool._datapool.Values)
        {
            if (vo.type == (int)part)
            {
                args.Add(new object[] { vo, GameMain.Instance.dataPool.packageModel.GetItemByItemId(vo.id) != null });
            }
        }
        GameMain.Instance.StartCoroutine(NGUITools.SpawnDragItems(basePanel.grid[0], args, UI.DragItem.ShipEquipItemSelect, 1f));
    }
}
