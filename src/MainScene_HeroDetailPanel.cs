/*
 * Shows one owned hero's detail screen (power, name, troop-type label, stars, a portrait and a
 * tabbed sub-view) and lets the player step to the previous or next hero in the soul panel's list.
 * The hero comes from the shared "HeroDetailModel" entry in AppFacade's model map. The arrows and
 * the server replies replace that entry, and every read goes through the model property, so the
 * rest of the panel then sees the new hero. The current tab lives in SoulCtrl's curTab, which
 * OnEnable resets to Equip before InitView draws. FreshHeroInfo records the power that
 * addFightingCapacityTipPanel later compares against, so the replies show the tip before they
 * refresh.
 */
using UnityEngine;
using BlMobileUI;
using com.torlebex.xxjn.proto;

public class MainScene_HeroDetailPanel : PanelUnit
{
    #region import
    public int inithP;
    public int inithP2;
    public int inithP3;
    MainScene_SoulPanel mainSoulPanel;
    
    /// <summary>
    /// Looked up on every access, not cached, so any code that stores a new HeroDetailModel under
    /// this key switches the panel to that hero at once.
    /// </summary>
    public HeroDetailModel model {
        get {
            return AppFacade.Instance.m_modelMap["HeroDetailModel"] as HeroDetailModel;
        }
    }
    public selectManager sub_view_mgr
    {
        get
        {
           // Child switcher for the tab content; OnSubViewSwitch opens its pages by the int value
           // of CurTab, both in SetStar and in starts.
           return basePanel.view[0].GetComponent<selectManager>();
        }
    }
    public selectManager selectMgr;
    public starManager hero_star_view_mgr
    {
        get
        {
            return basePanel.view[1].GetComponent<starManager>();
        }
    }
    //战力
    public UILabel fightTxt
    {
        get
        {
            return basePanel.label[0];
        }
    }
    public UILabel progressTxt
    {
        get
        {
            return basePanel.label[3];
        }
    }
   //名字
    public UILabel heroName
    {
        get
        {
            return basePanel.label[1];
        }
    }
    //兵种类型
     public UILabel labBingZhognType
    {
        get
        {
            return basePanel.label[2];
        }
    }
     //左箭头
     public GameObject leftArrow
     {
         get { return basePanel.btns[1]; }
     }
     //右箭头
     public GameObject rightArrow
     {
         get { return basePanel.btns[2]; }
     }

     public UITexture rolePic;
    #endregion
        /// <summary>
        /// Position of the shown hero in mainSoulPanel.listHasHero; -1 until InitWidget finds a
        /// match. The panel is not resident, so each opening loads it and finds the place again.
        /// </summary>
        private int index = -1;
      
     //布局
    public override void InitWidget()
    {
        //界面监听
        foreach (var item in basePanel.btns)
        {
            // Every button and toggle routes to one handler that dispatches on the GameObject's
            // name, so renaming a button in the scene means its case no longer matches.
            UIEventListener.Get(item.gameObject).onClick += BtnClick;
        }
        foreach (var item in basePanel.toggle)
        {
            UIEventListener.Get(item.gameObject).onClick += SwitchTabView;
        }


        // Hero order and the arrows come from the soul panel's listHasHero in the current scene;
        // if that panel is not there, index stays -1 and the arrows keep the state they had.
        mainSoulPanel = Singleton<SceneMgr>.Instance.current.panels[PANEL_ID.MainScene_SoulPanel]
                                                    as MainScene_SoulPanel;
        if (mainSoulPanel == null)
        {
            Debug.LogError("mainSoulPanel == null");
            return;
        }


        // There is no break, so if the same soul appeared twice the last match would win; souls
        // are compared with ==.
        for (int i = 0; i < mainSoulPanel.listHasHero.Count;i++ )
        {
            if (mainSoulPanel.listHasHero[i].cacheSoul==model.soul)
            {
                index = i;
            }
        }
        if (index==-1)
        {
            Debug.LogError("没有找到对应模型");
            return;
        }
        UpdataLiftAndRigthButtonView();
    }

    public bool bSendOk = true;



    /// <summary>
    /// 切换视图
    /// </summary>
    void SwitchTabView(GameObject go)
    {
        string goName = go.name;
        // The toggle name picks the tab and names outside the six cases are ignored. curTab is
        // written before OnSubViewSwitch because FreshEquipsInfo later reopens whatever curTab
        // holds. Clicking the tab that is already open does nothing.
        switch (goName)
        {
            case "Equip":

                if (Singleton<SoulCtrl>.Instance.curTab != CurTab.Equip)
                {
                    Singleton<SoulCtrl>.Instance.curTab = CurTab.Equip;
                    OnSubViewSwitch(CurTab.Equip);
                }
                break;

            case "Skill":
                if (Singleton<SoulCtrl>.Instance.curTab != CurTab.Skill)
                {
                    Singleton<SoulCtrl>.Instance.curTab = CurTab.Skill;
                    OnSubViewSwitch(CurTab.Skill);
                }
                break;

            case "LevelUp":

                if (Singleton<SoulCtrl>.Instance.curTab != CurTab.LevelUp)
                {
                    Singleton<SoulCtrl>.Instance.curTab = CurTab.LevelUp;
                    OnSubViewSwitch(CurTab.LevelUp);
                }
                break;
            case "Reform":
                if (Singleton<SoulCtrl>.Instance.curTab!=CurTab.Reform)
                {
                    
                    Singleton<SoulCtrl>.Instance.curTab=CurTab.Reform;
                    OnSubViewSwitch(CurTab.Reform);
                }
                break;
            case "Detail":
                if (Singleton<SoulCtrl>.Instance.curTab != CurTab.Detail)
                {

                    Singleton<SoulCtrl>.Instance.curTab = CurTab.Detail;
                    OnSubViewSwitch(CurTab.Detail);
                }
                break;
            // The toggle named "Refactoring" maps to CurTab.Refactor, while "Reform" maps to
            // CurTab.Reform.
            case "Refactoring":
                if (Singleton<SoulCtrl>.Instance.curTab != CurTab.Refactor)
                {

                    Singleton<SoulCtrl>.Instance.curTab = CurTab.Refactor;
                    OnSubViewSwitch(CurTab.Refactor);
                }
                break;
        }
    }


    private void UpdataLiftAndRigthButtonView()
    {
        // Both arrows are shown first and then hidden at the ends. With three heroes, index 0
        // hides the left one and index 2 hides the right one; a single hero (Count 1, index 0)
        // hides both.
        leftArrow.gameObject.SetActive(true);
        rightArrow.gameObject.SetActive(true);
        if (index == mainSoulPanel.listHasHero.Count - 1)   // last
        {
            rightArrow.gameObject.SetActive(false);
        }

        if (index == 0)   // first
        {

            leftArrow.gameObject.SetActive(false);
        }
    }


    private void UpdataDataPanel()
    {
        FreshHeroInfo();
        FreshEquipsInfo();

    }

    public void addFightingCapacityTipPanel()
    {
        string tip;
        // The baseline is the power FreshHeroInfo stored when the hero was last drawn, so this
        // must run before FreshHeroInfo overwrites it.
        int oldfight = nOldFightingCapacity;
        int newfight = Formula.GetSoulBattlePower(model.soul.id);
        int addfight = newfight - oldfight;
        // Example: old 1200 and new 1350 give 150, and the pieces are power, " + ", "150". A drop
        // of 50 passes "-50" with no separator, the sign coming from ToString. The first piece is
        // the account's battle_power, not this hero's.
        if (addfight > 0)
        {
            tip = GameTools.GetErrCodeText(2142, GameTools.GetArrStringToString(new string[] { GameMain.Instance.dataPool.roleInfo.battle_power.ToString(),
                " + ",addfight.ToString()}));
        }
        else
            tip = GameTools.GetErrCodeText(2142, GameTools.GetArrStringToString(new string[] { GameMain.Instance.dataPool.roleInfo.battle_power.ToString(),
                addfight.ToString()}));
        // No tip is shown when the hero's power is unchanged.
        if (addfight != 0)
        {
            Singleton<SceneMgr>.Instance.CreateTip(tip, 0f, false);
        }
    }
    public override void OnEnable()
    {
        // Each opening starts on the Equip tab, whatever tab was open last time.
        Singleton<SoulCtrl>.Instance.curTab = CurTab.Equip;
        InitView();
    }
    public override void OnUpdate()
    {
        // Runs every frame, so the marks in view[2] and view[3] follow GameTools' two checks on
        // the current soul and hero config.
        UpdateRuby();
    }
    void UpdateRuby()
    {
        basePanel.view[2].SetActive(GameTools.GetHeroStrengSatisfy(model.soul, model.heroVo));
        basePanel.view[3].SetActive(GameTools.GetSoulSkillUnlock(model.soul, model.heroVo));
    }

    protected override void OnAddListener()
    {
        // Replies to equip replacement and soul reform refresh this panel; OnRemoveListener
        // removes both listeners added here.
        GameMain.Instance.evt.AddListener(RequestOpcode.R2051_REPLACE_EQUIP, resp_dress);
        GameMain.Instance.evt.AddListener(RequestOpcode.R2055_REFORM_SOUL, resp_reformSoul);
    }
    public override void OnDisable()
    {
        // Removes the portrait that UILiHuiManager is showing when the panel closes.
        Singleton<UILiHuiManager>.Instance.RemoveCurShowUnit();
      
    }
    protected override void OnRemoveListener()
    {
        GameMain.Instance.evt.RemoveListener(RequestOpcode.R2051_REPLACE_EQUIP, resp_dress);
        GameMain.Instance.evt.RemoveListener(RequestOpcode.R2055_REFORM_SOUL, resp_reformSoul);
    }

     int nOldFightingCapacity;
    #region 控件监听被调
    public void InitModel()
    {
        
    } 
    private void BtnClick(GameObject goObj)
    {
        switch (goObj.name)
        {
            case "fanghuiB":
                GameTools.ClosePanelIDManage(PANEL_ID.MainScene_HeroDetailPanel);
                break;
            case "LeftArrows":
                // The order matters. index moves first, then the model entry is rebuilt from that
                // soul, and only then are the portrait and labels redrawn, since they all read the
                // model property. The open sub-view is closed so that UpdataDataPanel reopens it
                // for the new hero.
                if (mainSoulPanel.listHasHero[index - 1] != null)
                {
                    index--;
                    sub_view_mgr.CloseCurStar();
                    AppFacade.Instance.m_modelMap["HeroDetailModel"] = new HeroDetailModel(mainSoulPanel.listHasHero[index].cacheSoul);
                    Singleton<UILiHuiManager>.Instance.SpawnJiNiangLiHui(mRoot, model.heroVo.id,UI_LiHui_Source.SoulPanel, model.soul.fashion);
                    UpdataLiftAndRigthButtonView();
                    UpdataDataPanel();
                }
                break;

            case "RightArrows":
                // Same steps as LeftArrows, one place forward.
                if (mainSoulPanel.listHasHero[index + 1] != null)
                {
                    index++;
                    sub_view_mgr.CloseCurStar();
                    AppFacade.Instance.m_modelMap["HeroDetailModel"] = new HeroDetailModel(mainSoulPanel.listHasHero[index].cacheSoul);
                    Singleton<UILiHuiManager>.Instance.SpawnJiNiangLiHui(mRoot, model.heroVo.id,UI_LiHui_Source.SoulPanel, model.soul.fashion);
                    UpdataLiftAndRigthButtonView();
                    UpdataDataPanel();
                }
                break;
        }
    }
    //初始化各个数据
    public void InitView()
    {
        // Draws the hero labels first, then the tab content for whatever curTab holds.
        FreshHeroInfo();
        FreshEquipsInfo();
    }
    /// <summary>
    /// 英雄基本信息
    /// </summary>
    public void FreshHeroInfo()
    {
        // nOldFightingCapacity is renewed on every draw; it is the baseline
        // addFightingCapacityTipPanel measures against.
        int fightCapacity = Formula.GetSoulBattlePower(model.soul.id);
        fightTxt.text =GameTools.GetErrCodeText(503, fightCapacity.ToString());
       nOldFightingCapacity= fightCapacity;
        heroName.text = model.heroVo.name;
        // The text id is 3095 plus the hero type, so type 2 reads text 3097.
        labBingZhognType.text = GameTools.GetErrCodeText(3095 + model.heroVo.type);
       
        NGUITools.ShowSoulStar(hero_star_view_mgr, model.soul.soulId,
            model.soul.quality);
    }
    /// <summary>
    /// 英雄装备信息
    /// </summary>
    public void FreshEquipsInfo()
    {
       
        // Reopens the current tab rather than Equip, so a refresh keeps the player on the page
        // they were on.
        OnSubViewSwitch(Singleton<SoulCtrl>.Instance.curTab);
    }
    public void OnSubViewSwitch(CurTab newTab)
    {
        if (newTab != CurTab.None)
        {
            // Spawns a portrait only when none is shown, so switching tabs keeps the existing one.
            if (Singleton<UILiHuiManager>.Instance.showUnit == null)
            {
                //生成立绘
                Singleton<UILiHuiManager>.Instance.SpawnJiNiangLiHui(mRoot, model.heroVo.id,UI_LiHui_Source.SoulPanel, model.soul.fashion);
            }
            sub_view_mgr.SetStar((int)newTab);
            // Only the Equip page is told to refresh its slots here; the other pages only get
            // SetStar.
            if (newTab == CurTab.Equip)
            {
                sub_view_mgr.starts[(int)newTab].GetComponent<EquipInfoView>().FreshEquipsInfo();
            }
        }
        else
        {
            sub_view_mgr.CloseCurStar();
          
        }
    }
    /// <summary>
    /// 装备穿戴
    /// </summary>
    public void resp_dress(object obj)
    {
        // Keeps the selected slot across the rebuild. The old model gives pos, a fresh
        // HeroDetailModel is built from the same soul, and the selection becomes equipDetails[pos]
        // in the new model.
        sub_view_mgr.CloseCurStar();
        int pos = model.curSelectItemModel.pos;
        AppFacade.Instance.m_modelMap["HeroDetailModel"] = new HeroDetailModel(model.soul);
        model.curSelectItemModel = model.equipDetails[pos];
        // The tip is worked out through the scene's registered instance of this panel, before
        // FreshHeroInfo resets the baseline power.
        MainScene_HeroDetailPanel _herodetailPanel = Singleton<SceneMgr>.Instance.current.panels[PANEL_ID.MainScene_HeroDetailPanel]
                                                    as MainScene_HeroDetailPanel;   
        _herodetailPanel.addFightingCapacityTipPanel();
        FreshEquipsInfo();
        FreshHeroInfo();
   
    }
    /// <summary>
    /// 强化装备
    /// </summary>
    public void resp_upEquipLv()
    {
        // Same rebuild as resp_dress, without the power tip.
        sub_view_mgr.CloseCurStar();
        int pos = model.curSelectItemModel.pos;
        AppFacade.Instance.m_modelMap["HeroDetailModel"] = new HeroDetailModel(model.soul);
        model.curSelectItemModel = model.equipDetails[pos];
        FreshEquipsInfo();
        FreshHeroInfo();
    }
    /// <summary>
    /// 改造灵魂
    /// </summary>
    private void resp_reformSoul(object obj)
    {
        // Shows the power change first, then refreshes the labels, then opens the reform result
        // panel; the tab content is not reopened here.
        JNDebugger.Debugger.Log("返回改造");
        MainScene_HeroDetailPanel _herodetailPanel = Singleton<SceneMgr>.Instance.current.panels[PANEL_ID.MainScene_HeroDetailPanel]
                                                    as MainScene_HeroDetailPanel;
        _herodetailPanel.addFightingCapacityTipPanel();
        FreshHeroInfo();
        ReformConfirmResult _result = sceneObj.panels[PANEL_ID.ReformConfirmResult] as ReformConfirmResult;
        _result.Show();        
    }
    #endregion
}
