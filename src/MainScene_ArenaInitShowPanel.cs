/*
 * Shows the player's arena state: rank, title, daily reward, remaining attempts, cooldowns, the
 * opponent list and the defence formation. Every refresh takes one path: a GetArenaMainPacket is
 * sent (on enable, from the refresh button, on timer expiry, after a buy or clear reply, or on a
 * VIP change), Response_GetArenaMain_Handler deserializes the reply and derives rankNoValue,
 * titleValue and curAddFrameValue, then FreshView redraws the widgets and restarts the timers.
 * InitWidget binds the widget fields that the other methods read. Two vp_Timer handles drive
 * countdown labels from OnUpdate and request fresh data when they run out. The challenge and
 * formation buttons fill the shared readyFightModel and switch the game into the fight state.
 */
using System.Collections.Generic;
using UnityEngine;
using System.IO;
using System.Linq;
using com.torlebex.xxjn.proto;
using ProtoBuf;
using com.lorlatra.battlemodule;

public class MainScene_ArenaInitShowPanel : PanelUnit
{
    /// <summary>
    /// Last reply handed to FreshView; showReward reads its title to pick the reward config.
    /// </summary>
    public GetArenaMainResponse response;
	
	/// <summary>
	/// Defence formation from the last reply. OnAdjustFomationBtnClick reads its rsId and matrix,
	/// so a reply must have arrived before that button is used.
	/// </summary>
	public SaveDefMatrixRequest curSaveDefendMatrix;
    /// <summary>
    /// Response_GetArenaMain_Handler sets these three before FreshView runs. titleValue is capped
    /// at SystemDataContant.maxArenaTitle and curAddFrameValue at the next title's fame_floor; the
    /// rule panel and the fame label show them as they are.
    /// </summary>
    public int rankNoValue;
    public int titleValue;
    public int curAddFrameValue;

    public GameObject back_btn;
    public GameObject recover_btn;
    public GameObject fresh_btn;
    public GameObject reset_btn;
    public GameObject adjust_btn;
    public GameObject titleRewardView;
    public UILabel battlePower;
    public UILabel rankNo;
    public UILabel title;
    public UI2DSprite title_icon;
    public UILabel highestNo;
    public UILabel rankReward;
    public UILabel noRankReward;
    public UILabel leftAtkNumLabel;
    public UILabel recoverLabel;
    public UILabel challengeVolumeLabel;
    public UILabel labCurrArenaSocre;
    public UILabel labCurrArenaGold;
    public UILabel labShengWang;
    public UILabel atkCdLabel;
    public UIGrid challengUnitsList;
    public UILabel rankingUpNum;
    public UILabel rewardAddNum;
    public UISprite rankCrow;
    public GameObject rankFirst;

    /// <summary>
    /// These handles are created once and reused for every countdown. Active is true only while a
    /// countdown runs, and OnUpdate, OnDisable and the clear-cooldown reply all test that flag.
    /// </summary>
    private vp_Timer.Handle updateChallengeCdTimer = new vp_Timer.Handle();
    private vp_Timer.Handle updateRecoveryTimer = new vp_Timer.Handle();

    /// <summary>
    /// Holds the opponent unit components found in the grid; the destroy callback set in
    /// ShowAreanUnits removes entries.
    /// </summary>
    public List<ArenaScene_ArenaUnit> challeng_unit_list = new List<ArenaScene_ArenaUnit>();
    /// <summary>
    /// Label and view indices into basePanel follow a fixed order (0 score, 1 gold, 2 fame, 3 and 4
    /// rank reward). Every click is routed to OnBtnClick, which picks the action by the
    /// GameObject's name, so the names in the hierarchy must match its switch cases.
    /// </summary>
    public override void InitWidget()
    {
        labCurrArenaSocre = basePanel.label[0];
        labCurrArenaGold = basePanel.label[1];
        labShengWang = basePanel.label[2];
        foreach (GameObject btn in basePanel.btns)
        {
	        UIEventListener.Get(btn).onClick += OnBtnClick;
        }
        titleRewardView = basePanel.view[0];

        // Each path must exist in the prefab; a failed Find returns null and the .gameObject
        // access throws.
        back_btn = mRoot.transform.Find("fanghui/fanghuiB").gameObject;
        fresh_btn = mRoot.transform.Find("Right/fresh_btn").gameObject;
        reset_btn = mRoot.transform.Find("Right/Sprite/reset_btn").gameObject;
        recover_btn = mRoot.transform.Find("Right/Sprite/recover_btn").gameObject;
        adjust_btn = mRoot.transform.Find("Left/fangshoudui/tiaozhengB").gameObject;

        UIEventListener.Get(back_btn).onClick += OnBtnClick;
        UIEventListener.Get(fresh_btn).onClick += OnBtnClick;
        UIEventListener.Get(reset_btn).onClick += OnBtnClick;
        UIEventListener.Get(recover_btn).onClick += OnBtnClick;
        UIEventListener.Get(adjust_btn).onClick += OnBtnClick;

        // Left view
        battlePower = mRoot.transform.Find("Left/Sprite/zhandouliText").gameObject.GetComponent<UILabel>();
        rankNo = mRoot.transform.Find("Left/rank/paimingText").gameObject.GetComponent<UILabel>();
        title = mRoot.transform.Find("Left/rank/junxian/junxianText").gameObject.GetComponent<UILabel>();
        title_icon = mRoot.transform.Find("Left/rank/junxian/junxianText/title_icon").gameObject.GetComponent<UI2DSprite>();
        highestNo = mRoot.transform.Find("Left/rank/lishizuigaoText").gameObject.GetComponent<UILabel>();

        // Right view
        leftAtkNumLabel = mRoot.transform.Find("Right/Sprite/shengyuText").gameObject.GetComponent<UILabel>();
        recoverLabel = mRoot.transform.Find("Right/Sprite/recover_lab").gameObject.GetComponent<UILabel>();
        challengeVolumeLabel = mRoot.transform.Find("Right/Sprite/recover_btn/challengeVolume_lab").gameObject.GetComponent<UILabel>();
        // These two reward labels come from basePanel rather than from a Find path; FreshView
        // shows exactly one of them.
        rankReward = basePanel.label[3];
        noRankReward = basePanel.label[4];
        atkCdLabel = mRoot.transform.Find("Right/Sprite/CDText").gameObject.GetComponent<UILabel>();
        challengUnitsList = mRoot.transform.Find("Right/duishouL").gameObject.GetComponent<UIGrid>();
        rankingUpNum = mRoot.transform.Find("Left/rank/rankingUpNum").gameObject.GetComponent<UILabel>();
        rewardAddNum = mRoot.transform.Find("Left/rank/rewardAddNum").gameObject.GetComponent<UILabel>();
        rankCrow = mRoot.transform.Find("Left/rank/lishizuigaoText/crownIcon").gameObject.GetComponent<UISprite>();
        rankFirst = mRoot.transform.Find("Left/rank/paimingText/1stCup").gameObject;
    }
    /// <summary>
    /// Left and Right stay hidden until the reply arrives; Response_GetArenaMain_Handler calls
    /// setPanelState(true) before FreshView.
    /// </summary>
    public override void OnEnable()
    {
        setPanelState(false);
        titleRewardView.SetActive(false);
        GetArenaMainPacket packet = new GetArenaMainPacket();
        GameMain.Instance.Send(packet);
    }

    /// <summary>
    /// Cancelling here stops a closed panel from updating labels or sending a request through
    /// OnTimerComplete.
    /// </summary>
    public override void OnDisable()
    {
        if (updateChallengeCdTimer.Active)
        {
            updateChallengeCdTimer.Cancel();
        }
        if (updateRecoveryTimer.Active)
        {
            updateRecoveryTimer.Cancel();
        }
        
    }

    protected override void OnAddListener()
    {
        // The answers listened to here have to match those removed in OnRemoveListener, or
        // handlers keep firing after the panel closes.
        GameMain.Instance.evt.AddListener(Opcodes.Response_GetArenaMain, Response_GetArenaMain_Handler);
        GameMain.Instance.evt.AddListener(Opcodes.Response_BuyArenaAtkNum, Response_BuyArenaAtkNum_Handler);
        GameMain.Instance.evt.AddListener(Opcodes.Response_ClearArenaAtkCd, Response_ClearArenaAtkCd_Handler);
        // A VIP change triggers a new request because the attempt cap shown in FreshView comes
        // from the VIP config.
        GameMain.Instance.dataPool.roleModel.vipLevelChangeSignal += OnVipChanged;
    }

    protected override void OnRemoveListener()
    {
        GameMain.Instance.evt.RemoveListener(Opcodes.Response_GetArenaMain, Response_GetArenaMain_Handler);
        GameMain.Instance.evt.RemoveListener(Opcodes.Response_BuyArenaAtkNum, Response_BuyArenaAtkNum_Handler);
        GameMain.Instance.evt.RemoveListener(Opcodes.Response_ClearArenaAtkCd, Response_ClearArenaAtkCd_Handler);
        GameMain.Instance.dataPool.roleModel.vipLevelChangeSignal -= OnVipChanged;
    }

    /// <summary>
    /// Labels are rewritten every frame, but only while their countdown is running.
    /// </summary>
    public override void OnUpdate()
    {
        if (updateChallengeCdTimer.Active)
        {
            UpdateChallengeCdTimer();
        }
        if (updateRecoveryTimer.Active)
        {
            UpdateRecoveryTimer();
        }
    }

    public void setPanelState(bool isShow)
    {
        mRoot.transform.Find("Right").gameObject.SetActive(isShow);
        mRoot.transform.Find("Left").gameObject.SetActive(isShow);
    }

    /// <summary>
    /// Buttons whose name matches no case do nothing.
    /// </summary>
    public void OnBtnClick(GameObject btn)
    {
        switch (btn.name)
        {
            case "fanghuiB":
                GameTools.ClosePanelIDManage(panelId);
                break;
            case "fresh_btn":
                OnFreshBtnClick(btn);
                break;
            case "reset_btn":
                OnRestBtnClick(btn);
                break;
            case "recover_btn":
                OnRecoverClick(btn);
                break;
            case "tiaozhengB":
                OnAdjustFomationBtnClick(btn);
                break;
            case "guizheshuomingB":
                // The rule panel reads the cached rank, title and fame, so they must be set before
                // Show.
                Arena_Rule_Panel arena_rule = sceneObj.panels[PANEL_ID.Arena_Rule_Panel] as Arena_Rule_Panel;
                arena_rule.rankNo = rankNoValue;
                arena_rule.title = titleValue;
                arena_rule.curAddFrame = curAddFrameValue;
                arena_rule.Show();
                break;
            case "paihangbangB":
                // Config constant 5 supplies both a level threshold and the tip text shown when
                // the role's level is below it; in that case the rank panel is not opened.
                var cfgVo = Singleton<StaticDataPool>.Instance.configConstPool.GetCfgConstVo(5);
                // 客户端开启等级 == 配置
                if (Singleton<DataPool>.Instance.roleInfo.level < cfgVo.value)
                {
                    Singleton<SceneMgr>.Instance.CreateTip(cfgVo.desc);
                    return;
                }
                GameTools.OpenPanelIDManage(PANEL_ID.RankPanel);
                break;
            case "duihuanB":
                // The default is set before opening so the group shop panel starts on
                // MainScene_AreanShopPanel.
                var panel = sceneObj.panels[PANEL_ID.MainScene_ShopPanel] as GroupListPanel;
                panel.default_panelId = PANEL_ID.MainScene_AreanShopPanel;
                GameTools.OpenPanelIDManage(PANEL_ID.MainScene_ShopPanel);
		        break;
            case "BoxCollider":    //领取职位奖励
                // Asks for the title reward; this panel only learns the result from the
                // title_reward flag of a later arena reply.
                Core.GGameMsgProcess.GetInstance().SendMessageGetArenaTitleRewardPacket();
                break;
        }
    }
	
	/// <summary>
	/// Builds the reward from the title config for the last reply's title; the callback hides
	/// titleRewardView once the command panel is dismissed.
	/// </summary>
	public void showReward()
	{
		CommonReward reward = new CommonReward();
		CfgArenaTitleVo vo = GameMain.Instance.staticDataPool.arenaTitleConfigPool.curTitleReward(response.title);
		reward.gold = vo.gold;
		reward.arenaScore = vo.arena_score;
        Singleton<SceneMgr>.Instance.CreateCommandPanel(reward, () =>
        {
            titleRewardView.SetActive(false);
        });
	}

    /// <summary>
    /// type = 1 is sent with the request; FreshView returns before the defence formation, title and
    /// reward part whenever the reply's type is 1, so those stay as they were.
    /// </summary>
    public void OnFreshBtnClick(GameObject freshBtn)
    {
        GetArenaMainPacket packet = new GetArenaMainPacket();
        packet.data.type = 1;
        GameMain.Instance.Send(packet);
    }

    /// <summary>
    /// Acts only while the challenge cooldown timer runs; otherwise message 8059 is shown. Diamonds
    /// are checked once before the dialog and again inside the callback, because the balance can
    /// change while the dialog is open. Example: 7 diamonds gives the buy-diamond prompt; 15
    /// diamonds gives a confirm, then ClearArenaAtkCdPacket.
    /// </summary>
    public void OnRestBtnClick(GameObject resetBtn)
    {
        // 判断对手列表是否能刷新  >> 是否在挑战cd中
        int cost = 10;
        if (updateChallengeCdTimer.Active)
        {
            if (Singleton<DataPool>.Instance.roleInfo.diamond < cost)
            {
                Singleton<SceneMgr>.Instance.CreateConfirmPanel(GameTools.GetReplaceStriing(GameTools.GetErrCodeText(2043), cost.ToString()), GameTools.buyDiamond);
                return;
            }
            Singleton<SceneMgr>.Instance.CreateConfirmPanel(GameTools.GetErrCodeText(8057, cost.ToString()), obj => {
                JNDebugger.Debugger.Log("GameMain.instance.dataPool.roleInfo.diamond" + GameMain.Instance.dataPool.roleInfo.diamond);
                if (GameMain.Instance.dataPool.roleInfo.diamond < cost)
                {
                    JNDebugger.Debugger.Log("钻石不足");
                    Singleton<SceneMgr>.Instance.CreateTip(GameTools.GetErrCodeText(8058, GameMain.Instance.dataPool.roleInfo.diamond.ToString()));
                }
                else
                {
                    var packet = new ClearArenaAtkCdPacket();
                    GameMain.Instance.Send(packet);
                }
            });
        }
        else
        {
            Singleton<SceneMgr>.Instance.CreateConfirmPanel(GameTools.GetErrCodeText(8059));
        }
		
    }

    /// <summary>
    /// The cost comes from config constant 11 and the item id from constant 10. On confirm the
    /// owned count is checked, and a missing item counts as none. A successful send is followed by
    /// Response_BuyArenaAtkNum_Handler, which requests fresh data.
    /// </summary>
    public void OnRecoverClick(GameObject recoverbtn)
    {
        var cfg = Singleton<StaticDataPool>.Instance.configConstPool.GetCfgConstVo(11);
        int cost = cfg.value;

        var cfgchallenge = Singleton<StaticDataPool>.Instance.configConstPool.GetCfgConstVo(10);
        var itemVo = Singleton<StaticDataPool>.Instance.configItemPool.GetConfigItemVo(cfgchallenge.value);
        Singleton<SceneMgr>.Instance.CreateConfirmPanel(GameTools.GetErrCodeText(8060, cost.ToString(), itemVo.name), obj =>
        {
            var vo = GameMain.Instance.dataPool.packageModel.GetItemByItemId(cfgchallenge.value);
            if (vo == null || vo.num < cost)
            {
                JNDebugger.Debugger.Log("若钻石不足 提示钻石不足");
                Singleton<SceneMgr>.Instance.CreateTip(GameTools.GetErrCodeText(8061, itemVo.name));
            }
            else
            {
                var packet = new BuyArenaAtkNumPacket();
                GameMain.Instance.Send(packet);
            }
        });
    }

    public void Onzhanbao_btnClick(GameObject zhanbao_btn)
    {
    }

    public void Onduihuan_btnClick(GameObject duihuan_btn)
    {
    }

    public void Onguizeshuoming_btnClick(GameObject guizeshuoming_btn)
    {
    }
    /// <summary>
    /// Builds a new ReadyFightModel flagged to save the arena defence matrix and seeds persistent
    /// data with the current matrix, then switches to the fight state. The tujianK slots also call
    /// this, and the GameObject argument is ignored.
    /// </summary>
    public void OnAdjustFomationBtnClick(GameObject adjust_btn)
    {
        JNDebugger.Debugger.Log(" 点击 调整阵型按钮 : ");
        GameMain.Instance.dataPool.shareFightData.readyFightModel = new ReadyFightModel();
        GameMain.Instance.dataPool.shareFightData.readyFightModel.isDriverByLocal = false;
        GameMain.Instance.dataPool.shareFightData.readyFightModel.isToSaveJJCMatrix = true;
        GameMain.Instance.dataPool.shareFightData.readyFightModel.curDefendMatrix = curSaveDefendMatrix;
        GameMain.Instance.dataPool.shareFightData.readyFightModel.mapIndex = 51;
        GameMain.Instance.dataPool.shareFightData.readyFightModel.SetSelectHeroList(Util.getAllSoulType());
        GameMain.Instance.dataPool.shareFightData.readyFightModel.SetSelectMotherShipList();

        GameMain.Instance.dataPool.shareFightData.persistentData = new PersistentModel(curSaveDefendMatrix.rsId, string.Empty, curSaveDefendMatrix.matrix);
        Singleton<GameStateManager>.Instance.SwitchState(GameStateManager.LevelState.fightStart);
    }

    /// <summary>
    /// Runs only through a unit's challengeSignal, which ShowAreanUnits sets only when challenging
    /// is allowed. The opponent's units are copied as soulId and pos pairs, and its id and rankNo
    /// go along so the fight can be tied to that arena entry.
    /// </summary>
    public void OnChallengeBtnClick(ArenaScene_ArenaUnit challengeBtn)
    {
        JNDebugger.Debugger.Log(" 点击挑战 : " + challengeBtn.arenaUnit.name);
        GameMain.Instance.dataPool.shareFightData.readyFightModel = new ReadyFightModel();
        GameMain.Instance.dataPool.shareFightData.readyFightModel.isDriverByLocal = false;
        GameMain.Instance.dataPool.shareFightData.readyFightModel.enemyName = challengeBtn.arenaUnit.name;
        GameMain.Instance.dataPool.shareFightData.readyFightModel.isToSaveJJCMatrix = false;
        GameMain.Instance.dataPool.shareFightData.readyFightModel.battleType = BattleType.BATTLE_ARENA;
        GameMain.Instance.dataPool.shareFightData.readyFightModel.enemyMatrix = new List<ReadyFightModel.MatrixUnit>();
        foreach (MatrixUnit item in challengeBtn.arenaUnit.unit)
        {
            JNDebugger.Debugger.Log(" item.pos " + item.pos);
            GameMain.Instance.dataPool.shareFightData.readyFightModel.enemyMatrix.Add(new ReadyFightModel.MatrixUnit() { soulId = item.soulId, pos = item.pos });
        }
        GameMain.Instance.dataPool.shareFightData.readyFightModel.arena_atkId = challengeBtn.arenaUnit.id;
        GameMain.Instance.dataPool.shareFightData.readyFightModel.arena_rankNo = challengeBtn.arenaUnit.rankNo;
        GameMain.Instance.dataPool.shareFightData.readyFightModel.mapIndex = 51;
        GameMain.Instance.dataPool.shareFightData.readyFightModel.SetSelectHeroList(Util.getAllSoulType());
        GameMain.Instance.dataPool.shareFightData.readyFightModel.SetSelectMotherShipList();

        // Persistent data is fetched by the arena identity instead of being built from a matrix as
        // the formation path does.
        var recordPerfix = PersistentModel.GetIdentity(PersistentModel.Kind._arena);
        GameMain.Instance.dataPool.shareFightData.persistentData = PersistentModel.getPersistInstance(false, recordPerfix);
        // 前往战斗场景加载
        Singleton<GameStateManager>.Instance.SwitchState(GameStateManager.LevelState.fightStart);
    }



    /// <summary>
    /// Draws everything from the reply. The opponents and attempts are always redrawn; the defence
    /// formation, the title change check and the rewards are redrawn only when the reply's type is
    /// not 1.
    /// </summary>
    public void FreshView(GetArenaMainResponse response)
    {
        battlePower.text = response.battlePower.ToString();
        rankNo.text = string.Empty + response.rankNo;
        mRoot.transform.Find("Right/top").gameObject.SetActive(false);
        mRoot.transform.Find("Right/Sprite").gameObject.SetActive(true);
        fresh_btn.SetActive(true);
        reset_btn.SetActive(true);
        int currRank = response.rankNo;
        // The current and next reward tiers are looked up by the current rank; the diamond amount
        // decides which of the two reward labels is visible.
        CfgArenaRankRewardVo curCfgArenaRankRewardVo = GameMain.Instance.staticDataPool.arenaRankRewardConfigPool.getCurRankReward(currRank);
        CfgArenaRankRewardVo nextCfgArenaRankRewardVo = GameMain.Instance.staticDataPool.arenaRankRewardConfigPool.getNextRankReward(currRank);
        if (curCfgArenaRankRewardVo.diamond > 0)
        {
            rankReward.text = curCfgArenaRankRewardVo.diamond.ToString();
            rankReward.gameObject.SetActive(true);
            noRankReward.gameObject.SetActive(false);
        }
        else
        {
            noRankReward.text = GameTools.GetErrCodeText(2144);
            rankReward.gameObject.SetActive(false);
            noRankReward.gameObject.SetActive(true);
        }
        //1表示没有上升空间
        if (curCfgArenaRankRewardVo.id == 1)
        {
            rankingUpNum.gameObject.SetActive(false);
            rewardAddNum.gameObject.SetActive(false);
        }
        else
        {
            rankingUpNum.gameObject.SetActive(true);
            rewardAddNum.gameObject.SetActive(true);
            // The next tier's id is used as a rank bound. Example: rank 57, next tier id 50 and
            // diamonds 120 against 100 give "7" ranks to climb and "20" more diamonds.
            rankingUpNum.text = (currRank - nextCfgArenaRankRewardVo.id).ToString();
            rewardAddNum.text = (nextCfgArenaRankRewardVo.diamond - curCfgArenaRankRewardVo.diamond).ToString();
        }

        // The cup shows only when both the current and the highest rank are 1.
        if (response.highestNo == 1 && response.rankNo == 1)
            rankFirst.SetActive(true);
        else
            rankFirst.SetActive(false);
        GameTools.ShowCrowOfTopThree(rankCrow, response.highestNo);

        // The count shown is of the item whose id sits in config constant 10; without that item
        // the label shows 0.
        var recoverAtkVoltCfg = Singleton<StaticDataPool>.Instance.configConstPool.GetCfgConstVo(10);
        var recoverItem=GameMain.Instance.dataPool.packageModel.GetItemByItemId(recoverAtkVoltCfg.value);
        if (null == recoverItem)
        {
            challengeVolumeLabel.text = "0";
        }
        else
        {
            challengeVolumeLabel.text = recoverItem.num.ToString();
        }
        // The title is capped before lookup. Example: title 25 with a max of 20 shows title 20 and
        // its icon "<prefix>/20".
        int compareValue = response.title <= SystemDataContant.maxArenaTitle ? response.title : SystemDataContant.maxArenaTitle;
        var titleCfg=GameMain.Instance.staticDataPool.arenaTitleConfigPool.configs.Find(t => t.id == compareValue);
        title.text = titleCfg.name;

        string imagePath = ResourcePath.Icon.titleIconprePath + "/" + titleCfg.id;

        title_icon.sprite2D = GameTools.LoadAssetIconByType(imagePath, CyraNia.Resource.ResourceCommon.MainDirectType.IconTitle);

        highestNo.text = string.Empty + response.highestNo;
        int leftNumFromServer = response.atkNum;
        var vipLevel = GameMain.Instance.dataPool.roleModel.vipLv;
        var vipCfg = GameMain.Instance.staticDataPool.configVipPool._datapool.Find(t => t.id == vipLevel);
        int vip_atk_num = vipCfg.arena_atk_num;
        // Shows remaining attempts against the VIP cap, for example "3/5"; a VIP level missing
        // from the config would make vipCfg null.
        leftAtkNumLabel.text = leftNumFromServer + "/" + vip_atk_num;
        this.response = response;
		this.curSaveDefendMatrix = response.defMatrix;
        int atkCd = response.atkCd;
        // canChallenge is true only when attempts remain and no cooldown is running; ShowAreanUnits
        // uses it to decide whether challenge buttons get a handler.
        bool canChallenge = false;
        // With attempts full the recovery countdown is stopped and a fixed text is shown. When
        // attempts are not full and recoveryTime is 0, recoverLabel keeps its previous text.
        if (leftNumFromServer == vip_atk_num)
        {
            if (updateRecoveryTimer.Active)
            {
                updateRecoveryTimer.Cancel();
            }
            recoverLabel.text = GameTools.GetErrCodeText(8062);
        }
        else if (response.recoveryTime > 0)
        {
            vp_Timer.In(response.recoveryTime, OnTimerComplete, updateRecoveryTimer);
        }

        // 判断挑战次数是否大于0 大于0 允许点击
        if (leftNumFromServer > 0)
        {
            if (atkCd > 0)
            {
                canChallenge = false;
                atkCdLabel.gameObject.SetActive(true);
                reset_btn.GetComponent<SetButtonAtate>().SetState(true);
                vp_Timer.In(atkCd, OnTimerComplete, updateChallengeCdTimer);
            }
            else
            {
                canChallenge = true;
                reset_btn.GetComponent<SetButtonAtate>().SetState(false);
                atkCdLabel.gameObject.SetActive(false);
            }
        }
        else
        {
            canChallenge = false;
            if (atkCd > 0)
            {
                atkCdLabel.gameObject.SetActive(true);
                reset_btn.GetComponent<SetButtonAtate>().SetState(true);
                vp_Timer.In(atkCd, OnTimerComplete, updateChallengeCdTimer);
            }
            else
            {
                reset_btn.GetComponent<SetButtonAtate>().SetState(false);
                atkCdLabel.gameObject.SetActive(false);
            }
        }
        // Copied into a plain list so ShowAreanUnits can pair each unit with the canChallenge
        // flag.
        List<ArenaUnit> challengeUnits = new List<ArenaUnit>();
        for (var i = 0; i < response.unit.Count; i++)
        {
            challengeUnits.Add(response.unit[i]);
        }

        ShowAreanUnits(challengeUnits, canChallenge);

        //left defend squad
        if (response.type == 1)//如果刷新对手矩阵 不刷新我的防守矩阵
            return;
        
        // The matrix is a comma-separated id string; entries equal to "0" are dropped, which packs
        // the heroes to the front. Example: "12,0,34,0,0,0" gives ["12","34"], so HeroIconPos0-1
        // are shown and 2-5 hidden.
        List<string> curSoulArray = response.defMatrix.matrix.Split(',').Where(t => t != "0").ToList();
        // Six slots are reset and refilled on each full refresh. Each id is parsed as a long and
        // looked up in herosDic; an unparsable or unknown id throws.
        for (int i = 0; i < 6; i++)
        {
           
            GameObject halfImage = mRoot.transform.Find("Left/fangshoudui/HeroIconPos" + i).gameObject;
            halfImage.SetActive(false);
            if (i < curSoulArray.Count)
            {
                halfImage.SetActive(true);
                CacheSoul cacheSoul = GameMain.Instance.dataPool.herosDic[long.Parse(curSoulArray[i])];
                ConfigHeroVo curConfigHeroVo = GameMain.Instance.staticDataPool.configHeroPool.GetConfigHeroVo(cacheSoul.soulId);
                SoulModel soulModel = new SoulModel(curConfigHeroVo, cacheSoul, SoulModel.State.has, SoulListType.NORMAL);
                halfImage.transform.Find("ArenaScene_Fomation_LevelUnit").GetComponent<HalfBodySoulGrid>().InitModel(soulModel);
            }
        }
        //防守英雄数量 与  防守格子布局
        ShowLabelAndOftujianK(curSoulArray.Count);
        AddClickOftujianK();

        //compare position
        if (GameMain.Instance.dataPool.roleModel.arenaTitle == -1)
        {
            GameMain.Instance.dataPool.roleModel.arenaTitle = titleValue;
        }
        else if (GameMain.Instance.dataPool.roleModel.arenaTitle != titleValue)
        {
            GameTools.OpenPanelID(PANEL_ID.ArenaLevelUpTipsPanel, (PanelUnit readyShowPanel) => {
                (readyShowPanel as ArenaLevelUpTipsPanel).nowTitleValue = titleValue;
                (readyShowPanel as ArenaLevelUpTipsPanel).curAddFrameValue = response.arenaFame;
            });

        }
        // Both helpers read titleValue and curAddFrameValue, which the reply handler set before
        // calling FreshView.
        ShowArenaRewardByEveryDay();
        ShowArenaShengWang();

    }
    /// <summary>
    /// Slot i shows its label with a restarted alpha tween when i is at least the defender count
    /// and below the owned hero count. Example: 2 defenders, 4 heroes and a max of 6 light slots 2
    /// and 3. A missing node or tween is logged, and the following access on it then throws.
    /// </summary>
    void ShowLabelAndOftujianK(int soulDefendNum)
    {
        for (int i = 0; i < SystemDataContant.maxSoulDefendNumOfArena; i++)
        {
            Transform curLabelAcanUse = mRoot.transform.Find(GameTools.GetArrStringToString("Left/fangshoudui/tujianK", i.ToString(), "/lab_can_use"));
            if (!curLabelAcanUse)
            {
                JNDebugger.Debugger.LogError(GameTools.GetArrStringToString("Left/fangshoudui/tujianK", i.ToString(), "/lab_can_use", "is not exist !!!"));
            }

            int curSoulNum = GameMain.Instance.dataPool.herosDic.Count;
            if (i >= soulDefendNum && i < curSoulNum)
            {
                curLabelAcanUse.gameObject.SetActive(true);

                TweenAlpha curTweenAlpha = curLabelAcanUse.GetComponent<TweenAlpha>();
                if (!curTweenAlpha)
                {
                    JNDebugger.Debugger.LogError(GameTools.GetArrStringToString("Left/fangshoudui/tujianK", i.ToString(), "/lab_can_use component TweenAlpha", "is not exist !!!"));
                }
                curTweenAlpha.ResetToBeginning();
                curTweenAlpha.PlayForward();

            }
            else
            {
                curLabelAcanUse.gameObject.SetActive(false);
            }

        }


    }
    /// <summary>
    /// Plain assignment replaces any earlier handler, so repeated refreshes do not stack clicks on
    /// the slots.
    /// </summary>
    void AddClickOftujianK()
    {
        for (int i = 0; i < SystemDataContant.maxSoulDefendNumOfArena; i++)
        {
            Transform curTujiabK = mRoot.transform.Find(GameTools.GetArrStringToString("Left/fangshoudui/tujianK", i.ToString()));
            if (!curTujiabK)
            {
                JNDebugger.Debugger.LogError(GameTools.GetArrStringToString("Left/fangshoudui/tujianK", i.ToString(), "is not exist !!!"));
            }
            UIEventListener.Get(curTujiabK.gameObject).onClick = OnAdjustFomationBtnClick;

        }
    }

    /// <summary>
    /// The daily score and gold come from the config of the capped titleValue.
    /// </summary>
    void ShowArenaRewardByEveryDay()
    {
        CfgArenaTitleVo curCfgArenaTitleVo =GameMain.Instance.staticDataPool.arenaTitleConfigPool.configs.Find(t => t.id ==titleValue);
        labCurrArenaSocre.text = curCfgArenaTitleVo.arena_score.ToString();
        labCurrArenaGold.text = curCfgArenaTitleVo.gold.ToString();
    }
    /// <summary>
    /// Shows fame as "current/next floor" using the title after titleValue. Example: fame 130
    /// against a floor of 100 was capped earlier, so it reads "100/100". With no config for
    /// titleValue+1 the lookup returns null.
    /// </summary>
    void ShowArenaShengWang()
    {

        CfgArenaTitleVo nextCfgArenaTitleVo = GameMain.Instance.staticDataPool.arenaTitleConfigPool.configs.Find(t => t.id== (titleValue+1));
        labShengWang.text = GameTools.GetArrStringToString(curAddFrameValue.ToString(), "/", nextCfgArenaTitleVo.fame_floor.ToString());
    }

    /// <summary>
    /// Formats the time left on the handle each frame; the two timer labels differ only in the
    /// first flag passed to TimeToString.
    /// </summary>
    public void UpdateChallengeCdTimer()
    {
        float cdTime = updateChallengeCdTimer.DurationLeft;
        string strOfCdTime = vp_TimeUtility.TimeToString(cdTime, false, true, true, false, false, false, ':');
        atkCdLabel.text = strOfCdTime;
    }

    /// <summary>
    /// Recovery text is message 8063 with the formatted time inserted.
    /// </summary>
    public void UpdateRecoveryTimer()
    {
        float cdTime = updateRecoveryTimer.DurationLeft;
        string strOfCdTime = vp_TimeUtility.TimeToString(cdTime, true, true, true, false, false, false, ':');
        recoverLabel.text = GameTools.GetErrCodeText(8063, strOfCdTime);
    }

    /// <summary>
    /// Shared by both timers: when one runs out a fresh reply redraws the panel and restarts
    /// whichever countdown still applies.
    /// </summary>
    public void OnTimerComplete()
    {
        GetArenaMainPacket packet = new GetArenaMainPacket();
        GameMain.Instance.Send(packet);
    }

    /// <summary>
    /// arg holds the raw protobuf bytes of the reply, read with protobuf-net.
    /// </summary>
    public void Response_GetArenaMain_Handler(object arg)
    {
        byte[] data = (byte[])arg;
        Stream stream = new MemoryStream(data);
        GetArenaMainResponse rev = Serializer.Deserialize<GetArenaMainResponse>(stream);

        rankNoValue = rev.rankNo;
        titleValue = rev.title <= SystemDataContant.maxArenaTitle ? rev.title : SystemDataContant.maxArenaTitle;
        // The next title's fame_floor caps the fame. Example: titleValue 4, fame 130 and a title-5
        // floor of 100 give curAddFrameValue 100. With no config for that id, curCfgArenaTitleVo
        // is null.
        CfgArenaTitleVo curCfgArenaTitleVo = GameMain.Instance.staticDataPool.arenaTitleConfigPool.configs.Find(t => t.id == titleValue + 1);
        curAddFrameValue = rev.arenaFame > curCfgArenaTitleVo.fame_floor ? curCfgArenaTitleVo.fame_floor : rev.arenaFame;

        // A pending title reward shows the reward view and starts its two tweens; otherwise the
        // view is hidden.
        if (rev.title_reward)
        {
            titleRewardView.SetActive(true);
            titleRewardView.transform.Find("FX/gaizi").GetComponent<TweenPosition>().enabled = true;
            titleRewardView.transform.Find("FX/faguang").GetComponent<TweenAlpha>().enabled = true;
        }
        else
        {
            titleRewardView.SetActive(false);
        }
        setPanelState(true);
        FreshView(rev);
    }

    public void Response_BuyArenaAtkNum_Handler(object arg)
    {
        GetArenaMainPacket packet = new GetArenaMainPacket();
        GameMain.Instance.Send(packet);
    }

    /// <summary>
    /// The running cooldown is cancelled first so its countdown stops before the new reply arrives.
    /// </summary>
    public void Response_ClearArenaAtkCd_Handler(object arg)
    {
        if (updateChallengeCdTimer.Active)
        {
            updateChallengeCdTimer.Cancel();
        }
        GetArenaMainPacket packet = new GetArenaMainPacket();
        GameMain.Instance.Send(packet);
    }
    public void OnVipChanged(RoleModel curRoleModel)
    {
        GetArenaMainPacket packet = new GetArenaMainPacket();
        GameMain.Instance.Send(packet);
    }

    /// <summary>
    /// Each grid child gets an object[] of {unit, canChallenge}. The child index is used directly
    /// into itemList, so there must be at least as many units as children.
    /// </summary>
    void ShowAreanUnits(List<ArenaUnit> challengeUnits, bool canChallenge)
    {
        var itemList = new System.Collections.ArrayList();
        for (var i = 0; i < challengeUnits.Count; i++)
        {
            itemList.Add(new object[]{challengeUnits[i],canChallenge});
        }

        for (int i = 0; challengUnitsList != null && i < challengUnitsList.transform.childCount; i++)
        {
            var trans = challengUnitsList.transform.GetChild(i);
            // The index is appended to the existing name on every refresh, so names grow with each
            // call.
            trans.name = trans.name + i;

            trans.localScale = trans.localScale * 1;
            DragItemPanel curDragItem = trans.GetComponent<DragItemPanel>();
            curDragItem.InitModel(itemList[i]);
            // The init signal is fired after InitModel so listeners see the new unit data.
            curDragItem.TriggeriInitModelSignal();
            ArenaScene_ArenaUnit challeng=trans.GetComponent<ArenaScene_ArenaUnit>();
            // The same units come back on each refresh; each is listed once.
            if (!challeng_unit_list.Contains(challeng))
                challeng_unit_list.Add(challeng);
            // Without a handler the unit cannot start a fight, which blocks challenges during
            // cooldown or with no attempts left; a refresh that cannot challenge clears it.
            if (canChallenge)
            {
                challeng.challengeSignal = OnChallengeBtnClick;
            }
            else
            {
                challeng.challengeSignal = null;
            }

            // Each unit removes itself from challeng_unit_list and drops its challenge handler
            // when destroyed; assigned, so refreshes do not stack it.
            challeng.destorySignal = delegate(DragItemPanel dragItem) {
                challeng_unit_list.Remove(dragItem as ArenaScene_ArenaUnit);
                (dragItem as ArenaScene_ArenaUnit).challengeSignal = null;
            };

        }
    }

}
