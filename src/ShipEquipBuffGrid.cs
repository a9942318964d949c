/*
 * Shows the first buff of a ship equipment slot as an icon with its strength. On click it either
 * shows a tip that there is nothing to show or fills ShipModel with the slot's buffs and opens the
 * buff tip panel. InitModel takes the ship's database id and the slot; a null slot leaves the grid
 * empty.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


public class ShipEquipBuffGrid : DragItemPanel
{
    public long shipDbid;
    public ShipEquipSlot shipEquipSlot;
    public UI2DSprite icon;
    public UILabel strength;
    private int nLevel = 0;
    public override void InitModel(object curargs)
    {
        object[] _args = (object[])curargs;
        this.shipDbid = (long)_args[0];
        this.shipEquipSlot = (ShipEquipSlot)_args[1];
        InitView();
    }

    public void OnClick()
    {
        // nLevel is the strength computed by InitView; a zero strength counts as no buff.
        if (shipEquipSlot == null || nLevel == 0)
        {
            Singleton<SceneMgr>.Instance.CreateTip(GameTools.GetErrCodeText(3193), 0, false);
        }
        else
        {
            ShowBuffTip();
        }
    }

    private void ShowBuffTip()
    {
        Singleton<ShipModel>.Instance.buffList = this.shipEquipSlot.shipEquip.vo.ShipEquipBuffList;
        Singleton<ShipModel>.Instance.shipBuffType = this.shipEquipSlot.shipEquip.vo.ShipEquip_BuffType;
        Singleton<SceneMgr>.Instance.current.panels[PANEL_ID.ShipBuffTipPanel].Show();
    }

    private void InitView()
    {
        // Hidden first, so a null slot leaves both hidden.
        icon.gameObject.SetActive(false);
        strength.gameObject.SetActive(false);
        if (this.shipEquipSlot != null)
        {
            List<int> buffList = shipEquipSlot.shipEquip.vo.ShipEquipBuffList;
            // Only the first buff in the list is shown, and the list must not be empty.
            int id = buffList[0];
            this.icon.gameObject.SetActive(true);
            GameTools.ShowMotherShipEquipBuffIconById(this.icon, id);

            // Reset before adding so a reused grid does not keep an old strength; buff.strength
            // must parse as an integer.
            nLevel = 0;
            this.icon.color = Color.white;
            this.strength.gameObject.SetActive(true);
            cfg_ship_buff buff = Singleton<StaticDataPool>.Instance.configShipBuffPool._datapool[id];
            nLevel += Int32.Parse(buff.strength);
            this.strength.text = GameTools.GetErrCodeText(501,new string[]{nLevel.ToString()});

            // A zero strength shows the icon in black without the label.
            if (nLevel == 0)
            {
                this.icon.color = Color.black;
                this.strength.gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// 显示出租船舰类型的Icon
    /// </summary>
    /// <param name="buffType">对应的类型值</param>
    public void showRentShipEquipBuff(ShipBuffType buffType)
    {
        this.icon.color = Color.black;
        this.strength.gameObject.SetActive(false);
        GameTools.ShowMoterShipEquipBuffSortIcon(this.icon, buffType);
    }
}
