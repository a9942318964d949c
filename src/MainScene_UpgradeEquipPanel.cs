/*
 * Runs the equipment strengthening dialog for one inventory item. It shows the item's details, the
 * cost of one more level, and how many levels the player can afford in a batch of up to ten.
 * OnEnable builds a fresh StrengthModel from itemdbId, which the opener must set first; InitVew,
 * and after it showUpdataTenInfo, then draw from that model. Clicking a strengthen button checks
 * the next level's material and gold and sends an UpEquipLvPacket marked single or batch. The
 * server reply arrives through the R2052 listener, which opens the confirm panel with the parsed
 * reply and the item id.
 */
using com.torlebex.xxjn.proto;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
/// <summary>
/// Per-opening state: the item and its config, plus use-count bounds that OnEnable fills in; useNum
/// stays int.MinValue until OnEnable sets it to 1.
/// </summary>
public class StrengthModel
{
    public int useNum = int.MinValue, minUseNum = 1;

    public CacheItem item;
    public ConfigItemVo itemVo;

    /// <summary>
    /// Set to the level cap minus the item's level, so a cap of 60 and level 55 give 5.
    /// </summary>
    public int maxUseNum;
}
public class MainScene_UpgradeEquipPanel : PanelUnit
{

    public MainScene_UpgradeEquipPanel()
    {

    }
    #region import
    /// <summary>
    /// 1次 10次
    /// </summary>
    public strenthType type;
    /// <summary>
    /// 物品数据库id
    /// </summary>
    public long itemdbId = 0L;


    StrengthModel model;

    #region 按钮
    public GameObject backBtn;               //关闭
    public GameObject cancelBtn;                    //取消
    
    public GameObject upgradeBtn;           //单次
    public GameObject upgradeTenBtn;        //多次
    public GameObject materialTen2View;
    #endregion



    #region label
    /// <summary>
    /// 附魔材料
    /// </summary>
    public UI2DSprite materialOne;
    public UI2DSprite materialTen1;
    public UI2DSprite materialTen2;

    public UILabel nameTxt;                  //item名字
    public UILabel typeTxt;                 //类型
    public UILabel levelTxt;                //允许等级
    public UILabel jobTxt;                //兵种类型
    public UI2DSprite itemIcon;               //类型icon
    public UI2DSprite itemQuality;
    public UILabel itemLv;           //物品等级

    public UILabel des;                     //描述

    public UILabel btnLab;                  //按钮上的描述
    public UILabel materialNumOne;
    public UILabel materialNumTen1;
    public UILabel materialNumTen2;

    public UILabel costGoldOne;
    public UILabel costGoldTen;
    public UnityEngine.GameObject goToBtn;
    #endregion
    #endregion
    public override void InitWidget()
    {
       
        #region 控件获取

        // Widgets are taken by position in the panel's prefab arrays, so reordering those arrays
        // changes which widget each field points to. btns[3] is the single button and btns[2] the
        // batch one.
        backBtn = basePanel.btns[0];
        cancelBtn = basePanel.btns[1];
        goToBtn = basePanel.btns[4];

        upgradeBtn = basePanel.btns[3];
        upgradeTenBtn = basePanel.btns[2];
        materialTen2View = basePanel.view[0];
        materialTen1 = basePanel.sprite[0];
        materialTen2 = basePanel.sprite[1];
        materialOne = basePanel.sprite[2];
        itemIcon = basePanel.sprite[3];
        itemQuality = basePanel.sprite[4];
        nameTxt = basePanel.label[11];
        des = basePanel.label[0];
        typeTxt = basePanel.label[3];
        levelTxt = basePanel.label[2];
        jobTxt = basePanel.label[4];
        itemLv = basePanel.label[10];


        materialNumOne = basePanel.label[5];
        materialNumTen1 = basePanel.label[6];
        materialNumTen2 = basePanel.label[7];
        costGoldOne = basePanel.label[1];
        costGoldTen = basePanel.label[8];

        btnLab = basePanel.label[9];
        #endregion


        //界面监听
        UIEventListener.Get(backBtn).onClick += BtnClick;
        // All five buttons share BtnClick, which dispatches on the GameObject's name.
        UIEventListener.Get(cancelBtn.gameObject).onClick += BtnClick;
        UIEventListener.Get(upgradeBtn.gameObject).onClick += BtnClick;
        UIEventListener.Get(upgradeTenBtn.gameObject).onClick += BtnClick;
        UIEventListener.Get(goToBtn).onClick += BtnClick;
    }

    #region



    public override void OnEnable()
    {
        // A new model is built for each opening, so nothing carries over from the last item shown;
        // itemdbId must already name an item in itemsDic.
        model = new StrengthModel();
        model.item = GameMain.Instance.dataPool.itemsDic[itemdbId];
        model.itemVo = GameMain.Instance.staticDataPool.configItemPool.GetConfigItemVo(model.item.itemId);
        model.minUseNum = 1;
        model.maxUseNum = SystemDataContant.curEquipLevelLimit - model.item.level;
        model.useNum = 1;

        InitVew();

    }

    protected override void OnAddListener()
    {
        // Only R2052 replies are handled here; OnRemoveListener removes the listener.
        GameMain.Instance.evt.AddListener(RequestOpcode.R2052_UP_EQUIP_LV, resp_upEquipLv);
    }
    protected override void OnRemoveListener()
    {
        GameMain.Instance.evt.RemoveListener(RequestOpcode.R2052_UP_EQUIP_LV, resp_upEquipLv);
    }

    private void BtnClick(UnityEngine.GameObject goObj)
    {
        switch (goObj.name)
        {
            case "guanbiB":
                Hide();
                break;
            case "cancelBtn":
                Hide();
                break;
            case "upgradetenBtn":
                // type is set before upgradeEquip, which reads it when filling the packet.
                type = strenthType.Ten;
                upgradeEquip();
                break;
            case "upgradeBtn":
                type = strenthType.One;
                upgradeEquip();
                break;
            case "goto":
                Hide();
                // Closes this dialog, then opens the shop, setting its default sub-panel through
                // the open callback.
                GameTools.OpenPanelIDManage(PANEL_ID.MainScene_ShopPanel, panel =>
                {
                    (panel as GroupListPanel).default_panelId = PANEL_ID.MainScene_HuoXingShopPanel;
                });
                break;
        }
    }
    #endregion
    #region 方法

    public void upgradeEquip()
    {
        // At the current level cap it stops with tip 8156 before any cost is read.
        if (model.item.level >= SystemDataContant.curEquipLevelLimit)
        {
            Singleton<SceneMgr>.Instance.CreateTip(GameTools.GetErrCodeText(8156));
            return;
        }
        int gold = 0;
        int material_num = 0;
        // Costs come from the strengthen table, keyed by item quality, item type and the target
        // level (here one above the current level). The same one-level check runs for single and
        // batch clicks, and the packet's type field tells which was clicked.
        CfgEquipStrenthVo cfg_upgrade_equip = GameMain.Instance.staticDataPool.configEquipStrenthPool.GetEquipStrenthVo(
            model.itemVo.quality, model.itemVo.type, model.item.level + 1);

        gold += cfg_upgrade_equip.singleCost;
        material_num += cfg_upgrade_equip.costNum;

        //材料不足
        CacheItem matertial = GameMain.Instance.dataPool.packageModel.GetItemByItemId(cfg_upgrade_equip.costId);
        // A missing stack counts as none owned; with costNum 3 and 2 owned, tip 8157 shows 3.
        if (matertial == null || material_num > matertial.num)
        {
            Singleton<SceneMgr>.Instance.CreateTip(GameTools.GetErrCodeText(8157, material_num.ToString()));
            return;
        }
        //金币不足
        if (GameMain.Instance.dataPool.roleInfo.gold < gold)
        {
            // When gold is short, a confirm dialog opens with GameTools.BuyGold as its confirm
            // action, and nothing is sent.
            Singleton<SceneMgr>.Instance.CreateConfirmPanel(
                GameTools.GetErrCodeText(2041), GameTools.BuyGold
            );
            return;
        }
        
        UpEquipLvPacket packet = new UpEquipLvPacket();
        packet.data.id = model.item.id;
        // Sends 0 for a single level and 1 for the batch; the reply comes back through
        // resp_upEquipLv.
        packet.data.type = type == strenthType.One ? 0 : 1;
        GameMain.Instance.Send(packet);
    }

    public void InitVew()
    {
#region 装备描述

        // The value of this constant is the level up to which the growth lines and next-level
        // costs are shown, both here and in showUpdataTenInfo.
        CfgConstVo cfgConst = Singleton<StaticDataPool>.Instance.configConstPool.GetCfgConstVo(16);

        nameTxt.text = model.itemVo.name;
        typeTxt.text = model.itemVo.getTypeName((ItemType)model.itemVo.type);

        GameTools.JustShowItemIcon(itemIcon, model.itemVo.id);
        GameTools.ShowItemQualityIcon(itemQuality, model.itemVo.id);
        itemLv.text = model.item.level.ToString();
        
            levelTxt.text = model.itemVo.value1.ToString();

          string strJob=string.Empty;
          // value2 holds comma-separated troop-type ids. Each name is appended with a trailing
          // comma that TrimEnd later removes, so "1,3" builds "A,B," and shows "A,B". Each piece
          // goes through int.Parse.
          string[] jobIds = model.itemVo.value2.Split(',');
          foreach (var item in jobIds)
          {
              strJob=GameTools.GetArrStringToString(new string[]{strJob,GameMain.Instance.dataPool.getBingZhongName(int.Parse(item)),","});
          }
          jobTxt.text = strJob.TrimEnd(',');
       

        string _des = string.Empty;
        // Each stat the item has adds one line. Below the threshold level it passes an empty first
        // value and "+n" (the per-level gain) into that stat's text; at or above the threshold it
        // adds an empty line, so the label keeps the same number of lines.
        if (model.itemVo.hp > 0)
        {
            if (model.item.level < cfgConst.value)
            {
                _des += GameTools.GetReplaceStriing(GameTools.GetErrCodeText(2078),
                    new string[] { string.Empty, GameTools.GetArrStringToString(new string[]{"+",model.itemVo.hp_up_lv.ToString()})});
            }
            else {
                _des += "\n";
            }
            
        }
        if (model.itemVo.atk > 0)
        {
            if (model.item.level < cfgConst.value)
            {
                _des += GameTools.GetReplaceStriing(GameTools.GetErrCodeText(2079), new string[]{ 
                    string.Empty,GameTools.GetArrStringToString(new string[]{"+",model.itemVo.atk_up_lv.ToString()})});
            }
            else {
                _des += "\n";
            }
        }
        if (model.itemVo.def > 0)
        {
            if (model.item.level < cfgConst.value)
            {
                _des += GameTools.GetReplaceStriing(GameTools.GetErrCodeText(2080), 
                    new string[]{string.Empty,GameTools.GetArrStringToString(new string[]{"+",model.itemVo.def_up_lv.ToString()})});
            }
            else {
                _des += "\n";
            }
        }
        if (model.itemVo.light_resist > 0)
        {
            if (model.item.level < cfgConst.value)
            {
                _des += GameTools.GetReplaceStriing(GameTools.GetErrCodeText(2081), 
                    new string[]{string.Empty,GameTools.GetArrStringToString(new string[]{"+",model.itemVo.light_resist_up_lv.ToString()})});
            }
            else  {
                _des += "\n";
            }
        }
        des.text = _des;
#endregion
        
            // The next level is held at the threshold: with a threshold of 20, level 7 reads row 8
            // and level 20 reads row 20.
            int nextLev = model.item.level < cfgConst.value ? model.item.level + 1 : cfgConst.value;
            CfgEquipStrenthVo cfg_upgrade_equip = GameMain.Instance.staticDataPool.configEquipStrenthPool.GetEquipStrenthVo(
                model.itemVo.quality, model.itemVo.type, nextLev);

#region 提升装备
        // Back to the normal colour first, then red when short of gold.
        costGoldOne.color = new UnityEngine.Color(1, 1, 1);
        if (Singleton<DataPool>.Instance.roleInfo.gold < cfg_upgrade_equip.singleCost) { 
            costGoldOne.color = new UnityEngine.Color(1, 0, 0);
            }
            costGoldOne.text = GameTools.GetArrStringToString(new string[] { "x", cfg_upgrade_equip.singleCost.ToString() });

            //消耗材料
            CacheItem matertial = GameMain.Instance.dataPool.packageModel.GetItemByItemId(cfg_upgrade_equip.costId);
            // The icon path is the item picture prefix followed by the material's config id.
            string materialIconPath = GameTools.GetArrStringToString(new string[] { ResourcePath.Icon.itemPicPrePath, cfg_upgrade_equip.costId.ToString() });
            CyraNia.Resource.ResourceUnit unit = UnitySingleton<CyraNia.Resource.ResourcesManager>.Instance.LoadCombineAssetBundle(materialIconPath, CyraNia.Resource.ResourceCommon.MainDirectType.IconItem);
            materialOne.sprite2D = unit.Asset as UnityEngine.Sprite;
            //碎片数量不够
            int nowMatertialNum = matertial == null ? 0 : matertial.num;
            // Too few for even one level: both counts turn red and the second material slot is
            // hidden; otherwise they show in the normal colour.
            materialNumOne.color = new UnityEngine.Color(1, 1, 1);
            materialNumTen1.color = new UnityEngine.Color(1, 1, 1);
            if (nowMatertialNum < cfg_upgrade_equip.costNum)
           {
               materialNumOne.color = new UnityEngine.Color(1, 0, 0);
               materialNumTen1.color = new UnityEngine.Color(1, 0, 0);
               materialTen2View.SetActive(false);
           }
#endregion

          
           // Shows the cost per level, not the amount owned.
           materialNumOne.text = GameTools.GetArrStringToString(new string[] { "x", cfg_upgrade_equip.costNum.ToString() });

            // Runs after the colour reset above because it can only turn the batch colours red.
            showUpdataTenInfo();
        }
        #endregion
    /// <summary>
    /// 批量升级展示
    /// </summary>
    public void showUpdataTenInfo()
    {
        // Simulates up to ten level-ups from the current level. It stops at the constant-16
        // threshold, at the level cap, or at the first level the player can't pay for, and counts
        // only the levels fully paid.
        int lv = model.item.level;
        int ten_num = 0;
        Dictionary<int, int> nums = new Dictionary<int, int>();
        int sum_gold = 0;
        CfgConstVo cfgConst = Singleton<StaticDataPool>.Instance.configConstPool.GetCfgConstVo(16);


        for (int i = 0; i < 10; ++i)
        {
            if (lv >= cfgConst.value || lv >= SystemDataContant.curEquipLevelLimit)
            {
                break;
            }
            lv++;
            CfgEquipStrenthVo cfg_upgrade_equip = GameMain.Instance.staticDataPool.configEquipStrenthPool.GetEquipStrenthVo(
                model.itemVo.quality, model.itemVo.type, lv);
            CacheItem matertial = GameMain.Instance.dataPool.packageModel.GetItemByItemId(cfg_upgrade_equip.costId);
            int nowMatertialNum = matertial == null ? 0 : matertial.num;
            // Material need is summed per costId, since different levels can use different
            // materials. Each total is checked against what is owned of that one material, while
            // gold is summed across all levels.
            int afterMatertialNum = !nums.ContainsKey(cfg_upgrade_equip.costId) ? cfg_upgrade_equip.costNum : nums[cfg_upgrade_equip.costId] + cfg_upgrade_equip.costNum;
            int afterGold = sum_gold + cfg_upgrade_equip.singleCost;
            // Example: with 5 owned, 1000 gold, and each level costing 2 material and 300 gold,
            // levels one and two pass (4 and 600). The third needs 6 and stops the loop, leaving
            // ten_num 2, nums holding 4 and sum_gold 600.
            if (nowMatertialNum >= afterMatertialNum && Singleton<DataPool>.Instance.roleInfo.gold >= afterGold)
            {
                nums[cfg_upgrade_equip.costId] = afterMatertialNum;
                sum_gold = afterGold;
                ++ten_num;
            }
            else
            {
                break;
            }
        }

        costGoldTen.color = new UnityEngine.Color(1, 1, 1);
        // When nothing is affordable, the button still offers one level and shows that level's
        // cost, in red where short. lv is the next level if the loop stopped on cost, but the
        // current level if it stopped at once on the threshold or cap.
        if (ten_num <= 0)
        {
            ten_num = 1;
            CfgEquipStrenthVo cfg_upgrade_equip = GameMain.Instance.staticDataPool.configEquipStrenthPool.GetEquipStrenthVo(
                model.itemVo.quality, model.itemVo.type, lv);

            CacheItem matertial = GameMain.Instance.dataPool.packageModel.GetItemByItemId(cfg_upgrade_equip.costId);
            int nowMatertialNum = matertial == null ? 0 : matertial.num;
            if (nowMatertialNum < cfg_upgrade_equip.costNum)
            {
                materialNumTen1.color = new UnityEngine.Color(1, 0, 0);
            }

            if (Singleton<DataPool>.Instance.roleInfo.gold < cfg_upgrade_equip.singleCost)
            {
                costGoldTen.color = new UnityEngine.Color(1, 0, 0);
            }
            sum_gold = cfg_upgrade_equip.singleCost;
            string materialIconPath = GameTools.GetArrStringToString(new string[] { ResourcePath.Icon.itemPicPrePath, cfg_upgrade_equip.costId.ToString() });
            CyraNia.Resource.ResourceUnit unit = UnitySingleton<CyraNia.Resource.ResourcesManager>.Instance.LoadCombineAssetBundle(materialIconPath, CyraNia.Resource.ResourceCommon.MainDirectType.IconItem);
            materialTen1.sprite2D = unit.Asset as UnityEngine.Sprite;
            materialNumTen1.text = GameTools.GetArrStringToString(new string[] { "x", cfg_upgrade_equip.costNum.ToString() });
            materialTen2View.SetActive(false);
        }
        else
        {
            // When one material is needed, only the first slot is shown. With more, the first two
            // keys the dictionary lists fill the two slots.
            if (nums.Count == 1)
            {
                foreach (var item in nums)
                {
                    string materialIconPath = GameTools.GetArrStringToString(new string[] { ResourcePath.Icon.itemPicPrePath, item.Key.ToString() });

                    CyraNia.Resource.ResourceUnit unit = UnitySingleton<CyraNia.Resource.ResourcesManager>.Instance.LoadCombineAssetBundle(materialIconPath, CyraNia.Resource.ResourceCommon.MainDirectType.IconItem);

                    materialTen1.sprite2D = unit.Asset as UnityEngine.Sprite;
                    materialNumTen1.text = GameTools.GetArrStringToString(new string[] { "x", item.Value.ToString() });
                }
                materialTen2View.SetActive(false);
            }
            else
            {
                List<int> listIcon = nums.Keys.ToList();
                string materialIconPath = GameTools.GetArrStringToString(new string[] { ResourcePath.Icon.itemPicPrePath, listIcon[0].ToString() });

                CyraNia.Resource.ResourceUnit unit = UnitySingleton<CyraNia.Resource.ResourcesManager>.Instance.LoadCombineAssetBundle(materialIconPath, CyraNia.Resource.ResourceCommon.MainDirectType.IconItem);

                materialTen1.sprite2D = unit.Asset as UnityEngine.Sprite;
                materialNumTen1.text = GameTools.GetArrStringToString(new string[] { "x", nums[listIcon[0]].ToString() });

                string materialIconPath2 = GameTools.GetArrStringToString(new string[] { ResourcePath.Icon.itemPicPrePath, listIcon[1].ToString() });

                unit = UnitySingleton<CyraNia.Resource.ResourcesManager>.Instance.LoadCombineAssetBundle(materialIconPath2, CyraNia.Resource.ResourceCommon.MainDirectType.IconItem);

                materialTen2.sprite2D = unit.Asset as UnityEngine.Sprite;
                materialNumTen2.text = GameTools.GetArrStringToString(new string[] { "x", nums[listIcon[1]].ToString() });
                materialTen2View.SetActive(true);
            }
        }

        // Text 2044 receives the batch count, which is 2 in the example above.
        costGoldTen.text = GameTools.GetArrStringToString(new string[] { "x", sum_gold.ToString() });
        btnLab.text = GameTools.GetReplaceStriing(GameTools.GetErrCodeText(2044), new string[] { ten_num.ToString() });
    }
    #region 监听回调
    private void resp_upEquipLv(object obj)
    {
        UpEquipLvResponse res = UnitySingleton<NetworkManager>.Instance.Parse<com.torlebex.xxjn.proto.UpEquipLvResponse>(obj);

        // The id is copied into a local before the open callback, so the confirm panel gets this
        // item's id even if the model has been replaced by then.
        long itemdbId = model.item.id;
        // The confirm panel receives the parsed reply and the item id through the open callback.
        GameTools.OpenPanelIDManage(PANEL_ID.MainScene_UpdateEquipConfimPanel, panel =>
        {
            (panel as MainScene_UpdateEquipConfimPanel).res = res;
            (panel as MainScene_UpdateEquipConfimPanel).itemdbId = itemdbId;

        }
        );
    }
    #endregion
    
}
