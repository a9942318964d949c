/*
 * Draws one equipment slot on a hero's equip screen and reports clicks. InitView picks one of
 * three states from the slot model: an equipped item with level, icon and quality; backpack
 * candidates, marked by whichever plus sign fits; or an empty slot. Click shows a tip for an empty
 * slot with nothing to offer, otherwise passes the slot position to chooseEquip.
 */
using UnityEngine;
using com.torlebex.xxjn.proto;

public class mSoulEquipItem : DragItemPanelV2
{
    public HeroDetailModel heroDetailModel;
    public mSoulEquipItemModel equipModel;
    public Callback<int> chooseEquip;

    public UI2DSprite itemQuality;

    private void Start()
    {
        UIEventListener.Get(this.gameObject).onClick += this.Click;
    }

    public override void InitModel(object curargs)
    {
        object[] objs = (object[])curargs;
        // Index 0 is stored both as the base property model and as equipModel, so the argument
        // must cast to both types.
        model = (PropertyMgr)objs[0];
        equipModel = (mSoulEquipItemModel)objs[0];
        InitView();
    }

    public void InitView()
    {
        if (!this.equipModel.hasEquip && !this.equipModel.hasBack)
        {
            this.transform.Find("wuqiT").gameObject.SetActive(true);
        }
        else
        {
            this.transform.Find("wuqiT").gameObject.SetActive(false);
        }

        this.transform.Find("num_property").gameObject.SetActive(false);
        this.transform.Find("icon_property").gameObject.SetActive(false);
        // Quality 1 is the default frame; an equipped item overrides it below.
        GameTools.ShowQualityIcon(this.gameObject.GetComponent<UI2DSprite>(), 1);
        if (this.equipModel.hasEquip)
        {
            this.transform.Find("jiahao_green").gameObject.SetActive(false);
            this.transform.Find("jiahao").gameObject.SetActive(false);
            this.transform.Find("jiahao_red").gameObject.SetActive(false);

            if (this.equipModel.item.level != 0)
            {
                this.transform.Find("num_property").gameObject.SetActive(true);
                this.transform.Find("num_property").GetComponent<UILabel>().text = this.equipModel.item.level.ToString();
            }

            this.transform.Find("icon_property").gameObject.SetActive(true);
            var icon = this.equipModel.GetProp<int>("icon").Value;
            GameTools.JustShowItemIcon(this.transform.Find("icon_property").GetComponent<UI2DSprite>(), icon);

            var iconQuality = this.equipModel.GetProp<string>("iconQuality").Value;
            // iconQuality is stored as a string and must parse as an integer, or int.Parse throws.
            GameTools.ShowQualityIcon(this.gameObject.GetComponent<UI2DSprite>(), int.Parse(iconQuality));
        }
        else if (this.equipModel.hasBack)
        {
            bool hasOther = false;
            bool isHigher = true;
            bool hasBackfind = false;
            this.transform.Find("jiahao_green").gameObject.SetActive(false);
            this.transform.Find("jiahao").gameObject.SetActive(false);
            this.transform.Find("jiahao_red").gameObject.SetActive(true);
            // Only items whose required level value1 is within the soul's level count; any such
            // item clears isHigher. Within one, an owned copy sets hasOther and a free copy sets
            // hasBackfind and stops that scan; the next qualifying item then ends the loop.
            foreach (var v in this.equipModel.curBackItems)
            {
                ConfigItemVo cif_item = Singleton<StaticDataPool>.Instance.configItemPool.GetConfigItemVo(v.item.itemId);
                if (cif_item.value1 <= this.equipModel.curSoul.level)
                {
                    isHigher = false;
                    if (hasBackfind)
                    {
                        break;
                    }
                    for (int i = 0; i < v.model.Count; i++)
                    {
                        if (v.model[i].ownerId != 0)
                        {
                            hasOther = true;
                        }
                        else
                        {
                            hasBackfind = true;
                            break;
                        }
                    }
                }
            }

            // Example: soul level 20, items needing 30 and 10, the second with copies owned then
            // free: the first is skipped, both flags end true, so only jiahao shows.
            this.transform.Find("jiahao_green").gameObject.SetActive(hasBackfind?false:hasOther);

            this.transform.Find("jiahao").gameObject.SetActive(hasBackfind);
            // jiahao_red, switched on above, stays on only if no item meets the level.
            this.transform.Find("jiahao_red").gameObject.SetActive(isHigher);
        }
        else
        {
            this.transform.Find("jiahao_green").gameObject.SetActive(false);
            this.transform.Find("jiahao").gameObject.SetActive(false);
            this.transform.Find("jiahao_red").gameObject.SetActive(false);
        }
    }

    private void Click(GameObject goObj)
    {
        if (!this.equipModel.hasEquip && !this.equipModel.hasBack)
        {
            Singleton<SceneMgr>.Instance.CreateTip(GameTools.GetErrCodeText(8134), 0f);
        }
        else
        {
            if (this.chooseEquip != null)
            {
                // Nothing happens when no listener is attached.
                chooseEquip(this.equipModel.pos);
            }
        }
    }
}
