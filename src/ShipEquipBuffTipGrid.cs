/*
 * Shows one ship buff in the tip panel: the id passed to InitModel picks the icon and the strength
 * text from the buff config and, when the equip config has a match, the effect description.
 */
using UnityEngine;


public class ShipEquipBuffTipGrid : DragItemPanel
{
    public int id;
    public UI2DSprite icon;
    public UILabel strength;
    public UILabel desc;

    public override void InitModel(object curargs)
    {
        object[] _args = (object[])curargs;
        this.id = (int)_args[0];
        InitView();
    }

    public void InitView()
    {
        GameTools.ShowMotherShipEquipBuffIconById(icon, this.id);

        cfg_ship_buff buff = Singleton<StaticDataPool>.Instance.configShipBuffPool._datapool[id];
        strength.text = GameTools.GetErrCodeText(501,new string[]{buff.strength});

        CfgShipEquipVo cfgShipEquip = Singleton<StaticDataPool>.Instance.configShipEquipPool.GetCfgShipEquipVoByBuffId(id);
        // Without a match, desc keeps its earlier text.
        if (cfgShipEquip != null)
        {
            this.desc.text = cfgShipEquip.effect1_type_desc;
        }
    }
}
