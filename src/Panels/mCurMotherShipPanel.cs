/*
 * The opener sets ship before the panel shows. OnEnable spawns the ship into grid 0 and one row
 * per equip id into grid 1, each row pairing the ship's dbId with a slot.
 */
using System.Collections;

/// <summary>
/// One owned ship: its picture and a buff icon per equipment slot.
/// </summary>
public class mCurMotherShipPanel : PanelUnit
{
    public Ship ship;

    public override void OnEnable()
    {
        ArrayList slots = new ArrayList();
        foreach (int id in ship.equips)
        {
            ShipEquipSlot slot = null;
            // An id of 0 marks an empty slot and gives a null slot: equips 12 and 0 give one
            // filled row and one empty row.
            if (id != 0)
            {
                slot = new ShipEquipSlot();
                slot.shipEquip = new ShipEquip();
                slot.shipEquip.vo = GameMain.Instance.staticDataPool.configShipEquipPool._datapool.Find(t => t.id == id);
            }
            slots.Add(new object[] { ship.dbId, slot });
        }
        basePanel.StartCoroutine(NGUITools.SpawnDragItems(basePanel.grid[0], new ArrayList { new object[] { ship } }, UI.DragItem.ShipShowGrid, 1f));
        basePanel.StartCoroutine(NGUITools.SpawnDragItems(basePanel.grid[1], slots, UI.DragItem.ShipEquipDeBuffGrid, 1f));
    }
}
