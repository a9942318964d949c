/*
 * Shows one candidate equipment stack in a hero's equipment replace list and lets the player put
 * it on. InitModel stores the hero, the stack and an operate mode, then InitView fills the labels,
 * stat text, owner state and item grid. Clicking the button checks the item's required level
 * against the hero's and either sends a dress request and closes the replace view, or shows a tip.
 */
using com.torlebex.xxjn.proto;
using UnityEngine;

public class EquipReplaceItem : DragItemPanel
{
    public HeroDetailModel heroModel;
    public GameObject replaceView;
    public EquipCellModel cellModel;
    public GameObject installBtn;
    public UILabel nameLab;
    public UILabel numLabel;
    public UILabel levelLab;
    public UILabel proLab;
    public UILabel userLab;
    public UILabel equipLevelLab;

    public UILabel btnLab;
    public GameObject lockIcon;
    public BoxItemGrid equipGrid;
    EquipInfoView.EquipOperateType equipOperate = EquipInfoView.EquipOperateType.EquipInstall;
    public GameObject goAnimate;
    private void Start()
    {
        UIEventListener.Get(installBtn).onClick += Click;
    }
    public override void InitModel(object curargs)
    {
        object[] objs = (object[])curargs;
        heroModel = (HeroDetailModel)objs[0];
        cellModel = (EquipCellModel)objs[1];
        // Index 2 must hold a boxed int, which is unboxed before the enum cast.
        equipOperate = (EquipInfoView.EquipOperateType)(int)objs[2];
        InitView();
    }

    public void InitView()
    {
        // The animation shows only in install mode; an owned stack turns it off again below.
        goAnimate.SetActive(equipOperate == EquipInfoView.EquipOperateType.EquipInstall);
        ConfigItemVo vo = GameMain.Instance.staticDataPool.configItemPool.GetConfigItemVo(cellModel.item.itemId);

        GameTools.showEquipName(nameLab, cellModel.item.itemId);
        numLabel.text = GameTools.GetArrStringToString(new[] { "x", cellModel.model.Count.ToString() });
        // value1 serves as the required hero level here, in the lock icon and in Click.
        equipLevelLab.text = vo.value1.ToString();
        levelLab.text = cellModel.item.level > 0 ? GameTools.GetArrStringToString(new[] { "lv.", cellModel.item.level.ToString() }) : string.Empty;
        // The lock appears while the hero's level is below that requirement, e.g. level 8 against
        // 10.
        lockIcon.SetActive(heroModel.soul.level < vo.value1);


        var proString = string.Empty;
        // Each stat line appears only when its base value is positive, and its value grows with
        // item level: hp 100, hp_up_lv 20 and level 3 give 100 + 3 × 20 = 160; the level-0 branch
        // gives the base, the same as the formula at level 0.
        if (vo.hp > 0)
        {
            if (cellModel.item.level > 0)
            {
                proString += GameTools.GetReplaceStriing(GameTools.GetErrCodeText(2078), new[] { (vo.hp + cellModel.item.level * vo.hp_up_lv).ToString(), string.Empty });
            }
            else
            {
                proString += GameTools.GetReplaceStriing(GameTools.GetErrCodeText(2078), new[] { vo.hp.ToString(), string.Empty });
            }
        }
        if (vo.atk > 0)
        {
            if (cellModel.item.level > 0)
            {
                proString += GameTools.GetReplaceStriing(GameTools.GetErrCodeText(2079), new[] { (vo.atk + cellModel.item.level * vo.atk_up_lv).ToString(), string.Empty });
            }
            else
            {
                proString += GameTools.GetReplaceStriing(GameTools.GetErrCodeText(2079), new[] { vo.atk.ToString(), string.Empty });
            }
        }
        if (vo.def > 0)
        {
            if (cellModel.item.level > 0)
            {
                proString += GameTools.GetReplaceStriing(GameTools.GetErrCodeText(2080), new[] { (vo.def + cellModel.item.level * vo.def_up_lv).ToString(), string.Empty });
            }
            else
                proString += GameTools.GetReplaceStriing(GameTools.GetErrCodeText(2080), new[] { vo.def.ToString(), string.Empty });
        }
        if (vo.light_resist > 0)
        {
            if (cellModel.item.level > 0)
            {
                proString += GameTools.GetReplaceStriing(GameTools.GetErrCodeText(2081), new[] { (vo.light_resist + cellModel.item.level * vo.light_resist_up_lv).ToString(), string.Empty });
            }
            else
                proString += GameTools.GetReplaceStriing(GameTools.GetErrCodeText(2081), new[] { vo.light_resist.ToString(), string.Empty });
        }
        proLab.text = proString;
        // A nonzero ownerId means a hero wears this stack: the owner's name is shown and the
        // button uses text 2084 and green colours.
        if (cellModel.item.ownerId != 0)
        {
            userLab.gameObject.SetActive(true);
            CacheSoul soul = GameMain.Instance.dataPool.herosDic[cellModel.item.ownerId];
            ConfigHeroVo owner = GameMain.Instance.staticDataPool.configHeroPool.GetConfigHeroVo(soul.soulId);
            userLab.text = owner.name;
            btnLab.text = GameTools.GetErrCodeText(2084);
            goAnimate.SetActive(false);
            // Setting the sprite colour and every UIButton state keeps the tint from changing on
            // hover or press.
            installBtn.GetComponent<UISprite>().color = Color.green;
            installBtn.GetComponent<UIButton>().defaultColor = Color.green;
            installBtn.GetComponent<UIButton>().hover = Color.green;
            installBtn.GetComponent<UIButton>().pressed = Color.green;
        }
        else
        {
            userLab.gameObject.SetActive(false);
            btnLab.text = GameTools.GetErrCodeText(2083);
            installBtn.GetComponent<UISprite>().color = Color.white;
            installBtn.GetComponent<UIButton>().defaultColor = Color.white;
            installBtn.GetComponent<UIButton>().hover = Color.white;
            installBtn.GetComponent<UIButton>().pressed = Color.white;
        }
        // The grid's count shows the item level, not the stack size.
        equipGrid.InitModel(new object[] { BoxRewardType.item, new ItemDrop() { type = 0, itemId = cellModel.item.itemId, num = cellModel.item.level } });

    }


    void Click(GameObject goObj)
    {
        var configModel = Singleton<StaticDataPool>.Instance.configItemPool.GetConfigItemVo(cellModel.item.itemId);
        // Equal levels pass: requirement 10 and hero level 10 send the request.
        if (configModel.value1 <= heroModel.soul.level)
        {
            DressEquipPacket packet = new DressEquipPacket();
            packet.data.equipDbId = cellModel.item.id;
            packet.data.soulDbId = heroModel.soul.id;

            GameMain.Instance.Send(packet);

            // The replace view closes only after a request is sent.
            if (replaceView.activeSelf)
            {
                replaceView.SetActive(false);
            }
        }
        else
        {
            // Text 1046 is filled with the required level.
            Singleton<SceneMgr>.Instance.CreateTip(GameTools.GetErrCodeText(1046, new[] { configModel.value1.ToString() }), 0f);
        }
       
    }
}
