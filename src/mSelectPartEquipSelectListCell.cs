/*
 * Shows one equipment icon in a part selection list, drawn in full colour when installed and
 * blacked out otherwise, and opens the origin panel for that item when clicked.
 */
using UnityEngine;
using com.torlebex.xxjn.proto;

public class mSelectPartEquipSelectListCell : DragItemPanel
{
    public ConfigItemVo itemVo;
    public UI2DSprite itemQuality;
    public UI2DSprite itemIcon;
    public bool isInstall;
    /// <summary>
    /// Arguments: index 0 holds the ConfigItemVo, index 1 a boxed bool for the installed state.
    /// </summary>
    public override void InitModel(object curargs)
    {
        object[] objs = (object[])curargs;
        itemVo = (ConfigItemVo)objs[0];
        isInstall = (bool)objs[1];
        GameTools.ShowItemQualityIcon(this.itemQuality, itemVo.id);
        GameTools.ShowItemIcon(this.itemIcon, itemVo.id);
        if (isInstall)
        {
            this.itemIcon.color = new Color(1,1,1);
            this.itemQuality.color = new Color(1, 1, 1);
        }
        else
        {
            this.itemIcon.color = new Color(0, 0, 0);
            this.itemQuality.color = new Color(0, 0, 0);
        }
    }

    public void OnClick()
    {
        // The item id is set in the open callback, once the panel instance exists.
        GameTools.OpenPanelID(PANEL_ID.OriginPanel,(PanelUnit panelUnit) =>
        {
            OriginPanel targetPanelUnit = panelUnit as OriginPanel;
            targetPanelUnit.itemId = this.itemVo.id;

        });
    }


    public void OnUpdateItem(CacheItem curitem)
    {
    }



}
