/*
 * The hero detail model is read from AppFacade on every use. FreshEquipsInfo spawns one slot item
 * per equip detail and wires each to ChooseEquip. ChooseEquip makes that slot current and spawns
 * its replacement rows. The upgrade button opens the upgrade panel for the current slot's item.
 */
using System.Collections;
using UnityEngine;

/// <summary>
/// The Equip tab of the hero detail panel: the hero's slots, the replacements for the slot picked,
/// and the upgrade of the item it holds.
/// </summary>
public class EquipInfoView : MonoBehaviour
{
    /// <summary>
    /// These values are passed to the rows as an int: EquipInstall is 0 and EquipReplace is 1.
    /// </summary>
    public enum EquipOperateType
    {
        EquipInstall,
        EquipReplace,
    }

    public UIGrid slotGrid;
    public GameObject replaceView;
    public UIGrid replaceGrid;
    public GameObject upgradeBtn;

    /// <summary>
    /// MainScene_SoulPanel stores this entry; the as-cast gives null if the entry holds another
    /// type.
    /// </summary>
    HeroDetailModel model
    {
        get { return AppFacade.Instance.m_modelMap["HeroDetailModel"] as HeroDetailModel; }
    }

    void Start()
    {
        UIEventListener.Get(upgradeBtn).onClick += delegate(GameObject go)
        {
            // The id is read at click time, so it follows the slot chosen last.
            long id = model.curSelectItemModel.item.id;
            GameTools.OpenPanelID(PANEL_ID.MainScene_UpgradeEquipPanel, p => ((MainScene_UpgradeEquipPanel)p).itemdbId = id);
        };
    }

    public void FreshEquipsInfo()
    {
        ArrayList args = new ArrayList();
        foreach (mSoulEquipItemModel m in model.equipDetails)
        {
            args.Add(new object[] { m });
        }
        StartCoroutine(NGUITools.SpawnDragItems(slotGrid, args, "jiniang/soulEquipItem", 1f, delegate(DragItemPanel item)
        {
            mSoulEquipItem slot = (mSoulEquipItem)item;
            slot.name = "Slot" + slot.equipModel.pos;
            slot.chooseEquip = ChooseEquip;
        }));
        replaceView.SetActive(false);
        // The button stays hidden unless a current slot exists and holds an item.
        upgradeBtn.SetActive(model.curSelectItemModel != null && model.curSelectItemModel.hasEquip);
    }

    void ChooseEquip(int pos)
    {
        mSoulEquipItemModel m = model.equipDetails[pos];
        model.curSelectItemModel = m;
        upgradeBtn.SetActive(m.hasEquip);
        // A slot holding an item gives type 1; an empty slot gives 0.
        int type = (int)(m.hasEquip ? EquipOperateType.EquipReplace : EquipOperateType.EquipInstall);
        ArrayList args = new ArrayList();
        foreach (EquipCellModel cell in m.curBackItems)
        {
            args.Add(new object[] { model, cell, type });
        }
        replaceView.SetActive(true);
        StartCoroutine(NGUITools.SpawnDragItems(replaceGrid, args, UI.DragItem.mSoulEquipReplaceItem, 1f, delegate(DragItemPanel item)
        {
            item.name = "Item" + ((EquipReplaceItem)item).cellModel.item.id;
            ((EquipReplaceItem)item).replaceView = replaceView;
        }));
    }
}
