/*
 * Sets up the base scene's panel table. Init first publishes the scene through the static instance
 * and lets the base scene initialize with the scene id. It then creates one panel object per
 * PANEL_ID and adds it to the inherited panels collection. Each unit gets its id, a resource path
 * (almost always a UI constant), the scene id and a back reference to this scene. The main menu
 * unit is also handed to GameTools.subModules. Init must have run before anything reads
 * MainScene.instance or looks up one of these ids.
 */
using strXmlObj;
using UnityEngine;

/// <summary>
/// 基地主界面管理类
/// </summary>
public class MainScene : BaseScene
{
    /// <summary>
    /// Points at the scene whose Init ran most recently. It is null until the first Init, and a
    /// later Init on another MainScene overwrites it without checking the old value.
    /// </summary>
    public static MainScene instance;

    /// <summary>
    /// Does no setup. Panels are registered in Init, so a MainScene that has been constructed but
    /// not initialized has none of the entries below.
    /// </summary>
    public MainScene()
    {
    }

    /// <summary>
    /// Runs in a fixed order: set instance, run the base initialization, register panels, and hand
    /// the main menu to GameTools partway through. Every registration calls panels.Add with its own
    /// id. If panels is a standard Dictionary, a repeated id throws ArgumentException and every
    /// registration after it is skipped, so a new id must not clash with any id below.
    /// </summary>
    public override void Init(SceneId sceneId, params object[] sceneArgs)
    {
        // Assigned before base.Init so that any code reached from the base initialization that
        // reads MainScene.instance gets this object, not null or a previous scene.
        instance = this;
        // Only the id is forwarded here. The object initializers below read this.sceneId as each
        // panel is created, so every unit stores the value the field holds after this call. Moving
        // the registrations above this line would make them capture the earlier value instead.
        base.Init(sceneId);

        // 基地主菜单界面
        MainUI mMainUI2 = new MainUI() { panelId = PANEL_ID.MainUI2, mResPath = UI.MainScene_MainUI, sceneId = this.sceneId, sceneObj = this };
        // Every entry follows the pattern set here: panelId equals the key the unit is stored
        // under, mResPath names its asset, and sceneId plus sceneObj tie it back to this scene.
        // Keep the key and panelId identical when adding entries, as every line in Init does.
        panels.Add(PANEL_ID.MainUI2, mMainUI2);
        // 聊天面板
        mChatPanel chatPanel = new mChatPanel() { panelId = PANEL_ID.ChatPanel, mResPath = UI.ChatPanel, sceneId = this.sceneId, sceneObj = this };
        // The chat unit is kept only in panels. Unlike the main menu, it is not also given to
        // GameTools.subModules.
        panels.Add(PANEL_ID.ChatPanel, chatPanel);

        // The main menu is the only unit in Init that is also passed to GameTools.subModules.
        // Every other panel is reachable only through panels.
        GameTools.subModules.Add(mMainUI2);

        // This is the only entry whose mResPath is a string literal rather than a UI constant, so
        // renaming its asset means editing this string directly. It is also one of four units that
        // set mResident = true; the other three are the task, daily task and archive panels.
        panels.Add(PANEL_ID.MainScene_MoneyPanel, new MainScene_MoneyPanel() { panelId = PANEL_ID.MainScene_MoneyPanel, mResPath = "RoleInfoPanel/MainScene_MoneyPanel", mResident = true,  sceneId = this.sceneId, sceneObj = this });
        // Created as a VIPPanel but keyed with the MainScene_ prefix, so lookups must use
        // PANEL_ID.MainScene_VIPPanel rather than a VIP-named id.
        panels.Add(PANEL_ID.MainScene_VIPPanel, new VIPPanel() { panelId = PANEL_ID.MainScene_VIPPanel, mResPath = UI.VipPanel, sceneId = this.sceneId, sceneObj = this });

        // 2019.2.27 新任务奖励面板
        panels.Add(PANEL_ID.WEALPANEL_QianDao, new PanelUnit() { panelId = PANEL_ID.WEALPANEL_QianDao, mResPath = UI.WEALPANEL_QianDao, sceneId = this.sceneId, sceneObj = this });
        // In this reward group, the sign-in id just above is a plain PanelUnit. The VIP sign-in,
        // fund, fund purchase and supplement ids each get a dedicated subclass instance.
        panels.Add(PANEL_ID.WEALPANEL_VipQianDao, new Vip_QianDaoPanel() { panelId = PANEL_ID.WEALPANEL_VipQianDao, mResPath = UI.WEALPANEL_VipQianDao, sceneId = this.sceneId, sceneObj = this });
        panels.Add(PANEL_ID.WEALPANEL_JiJin, new JiJinPanel() { panelId = PANEL_ID.WEALPANEL_JiJin, mResPath = UI.WEALPANEL_JiJin, sceneId = this.sceneId, sceneObj = this });
        // The fund purchase unit is a separate JiJinBuyPanel object under its own id and resource
        // constant; it is not stored inside the fund panel registered on the line above.
        panels.Add(PANEL_ID.WEALPANEL_JiJin_Buy, new JiJinBuyPanel() { panelId = PANEL_ID.WEALPANEL_JiJin_Buy, mResPath = UI.WEALPANEL_JiJin_Buy, sceneId = this.sceneId, sceneObj = this });
        panels.Add(PANEL_ID.WEALPANEL_BuGei, new BuGeiPanel() { panelId = PANEL_ID.WEALPANEL_BuGei, mResPath = UI.WEALPANEL_BuGei, sceneId = this.sceneId, sceneObj = this });

        // 2019.2.27 福利类面板
        panels.Add(PANEL_ID.BonusPanel      , new PanelUnit()         { panelId = PANEL_ID.BonusPanel     , mResPath = UI.BonusPanel      , sceneId = this.sceneId, sceneObj = this });
        // The bonus group's four entries are all created as the base PanelUnit type. Init attaches
        // no subclass-specific behaviour to any of them.
        panels.Add(PANEL_ID.Bonus_OnlineGiftPanel,new PanelUnit() { panelId =PANEL_ID.Bonus_OnlineGiftPanel,mResPath= UI.Bonus_OnlineGiftPanel,sceneId=this.sceneId,sceneObj=this});
        panels.Add(PANEL_ID.Bonus_SevenDaysPanel,new PanelUnit() { panelId=PANEL_ID.Bonus_SevenDaysPanel,mResPath= UI.Bonus_SevenDaysPanel,sceneId=this.sceneId,sceneObj=this});
        panels.Add(PANEL_ID.Bonus_LevelUpPanel  ,new PanelUnit() { panelId=PANEL_ID.Bonus_LevelUpPanel,   mResPath=UI.Bonus_LevelUpPanel,  sceneId=this.sceneId,sceneObj=this});

        // 2019.3.5 活动面板（双旦，七日好礼，节日活动，糖果机）
        panels.Add(PANEL_ID.Activity_DoublePanel,new PanelUnit() { panelId=PANEL_ID.Activity_DoublePanel,mResPath=UI.Activity_DoublePanel,sceneId=this.sceneId,sceneObj=this});
        // Written as new PanelUnit without parentheses. C# lets an object initializer drop an
        // empty argument list, so this is the same parameterless construction as on the
        // neighbouring lines.
        panels.Add(PANEL_ID.ActivityPanel       ,new PanelUnit { panelId=PANEL_ID.ActivityPanel,    mResPath=UI.ActivityPanel,    sceneId=this.sceneId, sceneObj=this});
        panels.Add(PANEL_ID.Activity_Dialpanel, new PanelUnit() { panelId=PANEL_ID.Activity_Dialpanel,mResPath=UI.Activity_DialPanel,sceneId=this.sceneId,sceneObj=this});
        panels.Add(PANEL_ID.Activity_LimitedTime_Exchange,new PanelUnit() { panelId=PANEL_ID.Activity_LimitedTime_Exchange,mResPath=UI.Activity_LimitedTime_Exchange,sceneId=this.sceneId,sceneObj=this});
        panels.Add(PANEL_ID.Activity_LimitedTime_Buying,new PanelUnit() { panelId=PANEL_ID.Activity_LimitedTime_Buying,mResPath=UI.Activity_LimitedTime_Buying,sceneId=this.sceneId,sceneObj=this});
        panels.Add(PANEL_ID.Activity_LimitedTime_GroupBuying,new PanelUnit() { panelId=PANEL_ID.Activity_LimitedTime_GroupBuying,mResPath=UI.Activity_LimitedTime_GroupBuying,sceneId=this.sceneId,sceneObj=this});
        panels.Add(PANEL_ID.Activity_BuyOneFreeOne, new PanelUnit() { panelId=PANEL_ID.Activity_BuyOneFreeOne,mResPath=UI.Activity_BuyOneFreeOne,sceneId=this.sceneId,sceneObj=this});
        // The three recharge-gift ids map one to one onto three UI constants and three separate
        // PanelUnit objects, so each stores its own fields apart from the other two.
        panels.Add(PANEL_ID.Activity_Recharge_To_Send_Gifts_1,new PanelUnit() { panelId=PANEL_ID.Activity_Recharge_To_Send_Gifts_1,mResPath=UI.Activity_Recharge_To_Send_Gifts_1,sceneId=this.sceneId,sceneObj=this});
        panels.Add(PANEL_ID.Activity_Recharge_To_Send_Gifts_2,new PanelUnit() { panelId=PANEL_ID.Activity_Recharge_To_Send_Gifts_2,mResPath=UI.Activity_Recharge_To_Send_Gifts_2,sceneId=this.sceneId,sceneObj=this});
        panels.Add(PANEL_ID.Activity_Recharge_To_Send_Gifts_3,new PanelUnit() { panelId=PANEL_ID.Activity_Recharge_To_Send_Gifts_3,mResPath=UI.Activity_Recharge_To_Send_Gifts_3,sceneId=this.sceneId,sceneObj=this});
        panels.Add(PANEL_ID.Activity_Fund,new PanelUnit() { panelId=PANEL_ID.Activity_Fund,mResPath=UI.Activity_Fund,sceneId=this.sceneId,sceneObj=this});
        panels.Add(PANEL_ID.Activity_QiRi,new PanelUnit() { panelId=PANEL_ID.Activity_QiRi,mResPath=UI.Activity_QiRi,sceneId=this.sceneId,sceneObj=this});
        panels.Add(PANEL_ID.Activity_UpLevel, new PanelUnit() { panelId=PANEL_ID.Activity_UpLevel,mResPath=UI.Activity_UpLevel,sceneId=this.sceneId,sceneObj=this});
        // The key and the UI constant are spelled differently here: Activity_Payment_Panel versus
        // ActivityPaymentPanel. The three Actpayment entries that follow also differ, since their
        // constants start with ActPayment and end in _Panel. To find an asset, follow the UI
        // constant rather than the key.
        panels.Add(PANEL_ID.Activity_Payment_Panel,new PanelUnit() { panelId=PANEL_ID.Activity_Payment_Panel,mResPath=UI.ActivityPaymentPanel,sceneId=this.sceneId,sceneObj=this});
        panels.Add(PANEL_ID.Actpayment_Daily_Recharge_Gift,new PanelUnit() { panelId=PANEL_ID.Actpayment_Daily_Recharge_Gift,mResPath=UI.ActPayment_Daily_Recharge_Gift_Panel,sceneId=this.sceneId,sceneObj=this});
        panels.Add(PANEL_ID.Actpayment_First_Recharge_Gift,new PanelUnit() { panelId=PANEL_ID.Actpayment_First_Recharge_Gift,mResPath=UI.ActPayment_First_Recharge_Gift_Panel,sceneId=this.sceneId,sceneObj=this});
        panels.Add(PANEL_ID.Actpayment_Over_Recharge_Gift,new PanelUnit() { panelId=PANEL_ID.Actpayment_Over_Recharge_Gift,mResPath=UI.ActPayment_Over_Recharge_Gift_Panel,sceneId=this.sceneId,sceneObj=this});
        // From here down to the login reward entry, every unit in this activity block is a plain
        // PanelUnit with only the four shared fields set.
        panels.Add(PANEL_ID.ChargeActivityPanel,new PanelUnit() { panelId=PANEL_ID.ChargeActivityPanel,mResPath=UI.ChargeActivityPanel,sceneId=this.sceneId,sceneObj=this});
        panels.Add(PANEL_ID.ChargeAct_Week_Month_card,new PanelUnit() { panelId=PANEL_ID.ChargeAct_Week_Month_card,mResPath=UI.ChargeAct_Week_Month_card,sceneId=this.sceneId,sceneObj=this});
        panels.Add(PANEL_ID.ChargeAct_Grow_Up_Fund,new PanelUnit() { panelId=PANEL_ID.ChargeAct_Grow_Up_Fund,mResPath=UI.ChargeAct_Grow_Up_Fund,sceneId=this.sceneId,sceneObj=this});
        panels.Add(PANEL_ID.ChargeAct_Luck_Gift,new PanelUnit() { panelId=PANEL_ID.ChargeAct_Luck_Gift,mResPath=UI.ChargeAct_Luck_Gift,sceneId=this.sceneId,sceneObj=this});
        panels.Add(PANEL_ID.ChargeAct_Accumulat_Recharge,new PanelUnit() { panelId=PANEL_ID.ChargeAct_Accumulat_Recharge,mResPath=UI.ChargeAct_Accumulat_Recharge,sceneId=this.sceneId,sceneObj=this});
        panels.Add(PANEL_ID.ChargeAct_Daily_Recharge,new PanelUnit() { panelId=PANEL_ID.ChargeAct_Daily_Recharge,mResPath=UI.ChargeAct_Daily_Recharge,sceneId=this.sceneId,sceneObj=this});
        panels.Add(PANEL_ID.CarnivalActivityPanel,new PanelUnit() { panelId=PANEL_ID.CarnivalActivityPanel,mResPath=UI.Carnival_Activity_Panel,sceneId=this.sceneId,sceneObj=this});
        // The carnival sub-panels point at UI constants ending in _panel, which do not match their
        // keys. Use the key for lookups and the constant for the asset.
        panels.Add(PANEL_ID.CarnivalAct_JiaNianHua , new PanelUnit() { panelId=PANEL_ID.CarnivalAct_JiaNianHua, mResPath=UI.CarnivalAct_JiaNianHua_panel,sceneId=this.sceneId, sceneObj=this});
        panels.Add(PANEL_ID.CarnivalAct_finalreward,new PanelUnit() { panelId=PANEL_ID.CarnivalAct_finalreward,mResPath=UI.CarnivalAct_FinalReward_panel,sceneId=this.sceneId,sceneObj=this});
        panels.Add(PANEL_ID.Act_Login_Reward_Panel,new PanelUnit() { panelId=PANEL_ID.Act_Login_Reward_Panel,mResPath=UI.Act_Login_Reward_Panel,sceneId=this.sceneId,sceneObj=this});
        // 商店主菜单界面
        panels.Add(PANEL_ID.MainScene_ShopPanel   , new MainScene_ShopPanel()    { panelId=PANEL_ID.MainScene_ShopPanel   , mResPath= UI.MainScene_ShopPanel    ,sceneId=this.sceneId,sceneObj=this});
        // In the shop block, each id gets its own subclass instance rather than a plain PanelUnit,
        // so casting a looked-up shop unit needs the class named on its line.
        panels.Add(PANEL_ID.MainScene_BlackShopPanel, new MainScene_BlackShopPanel() { panelId = PANEL_ID.MainScene_BlackShopPanel, mResPath = UI.MainScene_BlackShopPanel, sceneId = this.sceneId, sceneObj = this });
        panels.Add(PANEL_ID.MainScene_AreanShopPanel, new MainScene_AreanShopPanel() { panelId = PANEL_ID.MainScene_AreanShopPanel, mResPath = UI.MainScene_AreanShopPanel, sceneId = this.sceneId, sceneObj = this });
        panels.Add(PANEL_ID.MainScene_TowerShopPanel, new MainScene_TowerShopPanel() { panelId = PANEL_ID.MainScene_TowerShopPanel, mResPath = UI.MainScene_TowerShopPanel, sceneId = this.sceneId, sceneObj = this });
        // The key and path name a shop, but the object created is a MainScene_HuoXingKeJiPanel.
        // Code that casts the unit fetched by this id must cast to that class.
        panels.Add(PANEL_ID.MainScene_HuoXingShopPanel, new MainScene_HuoXingKeJiPanel() { panelId = PANEL_ID.MainScene_HuoXingShopPanel, mResPath = UI.MainScene_HuoXingShopPanel, sceneId = this.sceneId, sceneObj = this });
        panels.Add(PANEL_ID.MainScene_MorraShopPanel, new MainScene_MorraShopPanel() { panelId = PANEL_ID.MainScene_MorraShopPanel, mResPath = UI.MainScene_MorraShopPanel, sceneId = this.sceneId, sceneObj = this });
        panels.Add(PANEL_ID.MainScene_GuildShopPanel, new MainScene_GuildShopPanel() { panelId = PANEL_ID.MainScene_GuildShopPanel, mResPath = UI.MainScene_GuildShopPanel, sceneId = this.sceneId, sceneObj = this });

        // 任务列表面板 2019.2.27新任务
        panels.Add(PANEL_ID.MainScene_TaskPanel   , new MainScene_TaskPanel()    { panelId = PANEL_ID.MainScene_TaskPanel, mResPath = UI.MainScene_TaskPanel, mResident = true, sceneId = this.sceneId,sceneObj=this});
        // The task, daily task and archive units set mResident = true. Together with the money
        // panel they are the only four entries in Init that do; every other unit leaves the flag
        // at its default.
        panels.Add(PANEL_ID.MainScene_DailyTaskPanel, new MainScene_DailyTaskPanel() { panelId = PANEL_ID.MainScene_DailyTaskPanel, mResPath = UI.MainScene_DailyTaskPanel, mResident = true, sceneId = this.sceneId, sceneObj = this });
        panels.Add(PANEL_ID.MainScene_ArchivePanel, new MainScene_ArchivePanel() { panelId = PANEL_ID.MainScene_ArchivePanel, mResPath = UI.MainScene_ArchivePanel, mResident = true, sceneId = this.sceneId, sceneObj = this });
        // 建造面板1级
        panels.Add(PANEL_ID.MainScene_JianZaoPanel, new JianZaoPanel()            { panelId = PANEL_ID.MainScene_JianZaoPanel                , mResPath = UI.MainScene_JianZaoPanel  , sceneId=this.sceneId,sceneObj=this});
        // The build reward entry and the four MORRA-related entries below are plain PanelUnit
        // objects, while the build panel just above is a JianZaoPanel.
        panels.Add(PANEL_ID.MainScene_JianZaoRewardPanel, new PanelUnit() { panelId = PANEL_ID.MainScene_JianZaoRewardPanel, mResPath = UI.MainScene_JianZaoRewardPanel, sceneId = this.sceneId, sceneObj = this });
        // The key MORRAPANEL has no MainScene_ prefix even though its path constant does, so
        // lookups must use PANEL_ID.MORRAPANEL exactly.
        panels.Add(PANEL_ID.MORRAPANEL, new PanelUnit() { panelId = PANEL_ID.MORRAPANEL, mResPath = UI.MainScene_MORRAPANEL, sceneId = this.sceneId, sceneObj = this });
        panels.Add(PANEL_ID.MainScene_MORRAPKPANEL, new PanelUnit() { panelId = PANEL_ID.MainScene_MORRAPKPANEL, mResPath = UI.MainScene_MORRAPKPANEL, sceneId = this.sceneId, sceneObj = this });
        panels.Add(PANEL_ID.MainScene_MORRA, new PanelUnit() { panelId = PANEL_ID.MainScene_MORRA, mResPath = UI.MainScene_MORRA, sceneId = this.sceneId, sceneObj = this });

        // Mail and its get-all-attachments unit are both registered as plain PanelUnit objects
        // with their own resource constants.
        panels.Add(PANEL_ID.MainScene_MailPanel, new PanelUnit() { panelId = PANEL_ID.MainScene_MailPanel, mResPath = UI.MainScene_MailPanel, sceneId = this.sceneId, sceneObj = this });
        panels.Add(PANEL_ID.MainScene_MailGetAllAttachPanel, new PanelUnit() { panelId = PANEL_ID.MainScene_MailGetAllAttachPanel, mResPath = UI.MainScene_MailGetAllAttachPanel, sceneId = this.sceneId, sceneObj = this });

        // 背包界面
        panels.Add(PANEL_ID.MainScene_BagPanel    , new MainScene_BagPanel()     { panelId=PANEL_ID.MainScene_BagPanel    ,mResPath=UI.MainScene_BagPanel    , sceneId=this.sceneId,sceneObj=this});

        // Each bag subview here gets its own subclass instance. The exceptions are the sell-all
        // and draw-exchange entries at the end of this block, which are plain PanelUnit objects.
        panels.Add(PANEL_ID.MainScene_ItemPanel      , new MainScene_ItemPanel()       { panelId=PANEL_ID.MainScene_ItemPanel      ,mResPath=UI.MainScene_ItemPanel    , sceneId=this.sceneId,sceneObj=this});               
        panels.Add(PANEL_ID.MainScene_EquipPanel     , new MainScene_EquipPanel()      { panelId=PANEL_ID.MainScene_EquipPanel     ,mResPath=UI.MainScene_EquipPanel   , sceneId=this.sceneId,sceneObj=this});
        panels.Add(PANEL_ID.MainScene_FrgmentPanel   , new MainScene_FrgmentPanel()    { panelId=PANEL_ID.MainScene_FrgmentPanel   ,mResPath=UI.MainScene_FrgmentPanel , sceneId=this.sceneId,sceneObj=this});
        panels.Add(PANEL_ID.MainScene_DrawPanel, new MainScene_DrawPanel() { panelId = PANEL_ID.MainScene_DrawPanel, mResPath = UI.MainScene_DrawPanel, sceneId = this.sceneId, sceneObj = this });
        panels.Add(PANEL_ID.MainScene_UseConfirmPanel, new MainScene_UseConfirmPanel() { panelId = PANEL_ID.MainScene_UseConfirmPanel, mResPath = UI.MainScene_UseConfirmPanel, sceneId = this.sceneId, sceneObj = this });
        panels.Add(PANEL_ID.MainScene_SellItemPanel, new MainScene_SellItemPanel() { panelId = PANEL_ID.MainScene_SellItemPanel, mResPath = UI.MainScene_SellItemPanel, sceneId = this.sceneId, sceneObj = this });
        panels.Add(PANEL_ID.MainScene_HeChengConfirmPanel, new MainScene_HeChengConfirmPanel() { panelId = PANEL_ID.MainScene_HeChengConfirmPanel, mResPath = UI.MainScene_HeChengConfirmPanel, sceneId = this.sceneId, sceneObj = this });
        // Equip_ResolvePanel has no MainScene_ prefix but is registered in this scene like its
        // neighbours, as an EquipResolvePanel instance.
        panels.Add(PANEL_ID.Equip_ResolvePanel, new EquipResolvePanel() { panelId = PANEL_ID.Equip_ResolvePanel, mResPath = UI.Equip_ResolvePanel, sceneId = this.sceneId, sceneObj = this });
        panels.Add(PANEL_ID.MainScene_SellAllDaoJuItems, new PanelUnit() { panelId = PANEL_ID.MainScene_SellAllDaoJuItems, mResPath = UI.MainScene_SellAllDaoJuItems, sceneId = this.sceneId, sceneObj = this });
        panels.Add(PANEL_ID.MainScene_DrawExchangePanel, new PanelUnit() { panelId = PANEL_ID.MainScene_DrawExchangePanel, mResPath = UI.MainScene_DrawExchangePanel, sceneId = this.sceneId, sceneObj = this });

        // 竞技场界面
        panels.Add(PANEL_ID.MainScene_ArenaPanel  , new MainScene_ArenaInitShowPanel(){ panelId=PANEL_ID.MainScene_ArenaPanel  ,mResPath=UI.MainScene_ArenaPanel  , sceneId=this.sceneId,sceneObj=this});
        panels.Add(PANEL_ID.Arena_Rule_Panel, new Arena_Rule_Panel() { panelId = PANEL_ID.Arena_Rule_Panel, mResPath = UI.Arena_Rule_Panel, sceneId = this.sceneId, sceneObj = this });
        // The arena level-up tip uses the resource constant UI.RankLevelUpTipsPanel rather than an
        // arena-named one, so its asset is found under the rank name.
        panels.Add(PANEL_ID.ArenaLevelUpTipsPanel,new ArenaLevelUpTipsPanel() { panelId=PANEL_ID.ArenaLevelUpTipsPanel,mResPath=UI.RankLevelUpTipsPanel,sceneId=this.sceneId,sceneObj=this});
        // 英雄界面
        panels.Add(PANEL_ID.MainScene_SoulPanel      , new MainScene_SoulPanel()       { panelId=PANEL_ID.MainScene_SoulPanel      ,mResPath=UI.MainScene_SoulPanel    ,sceneId=this.sceneId,sceneObj=this});
        // The hero detail unit is stored separately from the soul panel above. Opening one by id
        // does not go through the other's entry.
        panels.Add(PANEL_ID.MainScene_HeroDetailPanel, new MainScene_HeroDetailPanel()    { panelId=PANEL_ID.MainScene_HeroDetailPanel,mResPath=UI.MainScene_HeroDetailPanel, sceneId=this.sceneId,sceneObj=this});

        // The equipment upgrade, upgrade confirmation, reform result and origin entries are
        // dedicated subclasses. GetSoulOriginPanel at the end of this group is a plain PanelUnit.
        panels.Add(PANEL_ID.MainScene_UpgradeEquipPanel, new MainScene_UpgradeEquipPanel() { panelId = PANEL_ID.MainScene_UpgradeEquipPanel, mResPath = UI.MainScene_UpgradeEquipPanel, sceneId = this.sceneId, sceneObj = this });
        panels.Add(PANEL_ID.MainScene_UpdateEquipConfimPanel, new MainScene_UpdateEquipConfimPanel() { panelId = PANEL_ID.MainScene_UpdateEquipConfimPanel, mResPath = UI.MainScene_UpdateEquipConfimPanel, sceneId = this.sceneId, sceneObj = this });
        panels.Add(PANEL_ID.ReformConfirmResult, new ReformConfirmResult() { panelId = PANEL_ID.ReformConfirmResult, mResPath = UI.ReformConfirmResult, sceneId = this.sceneId, sceneObj = this });
        panels.Add(PANEL_ID.OriginPanel, new OriginPanel() { panelId = PANEL_ID.OriginPanel, mResPath = UI.OriginPanel, sceneId = this.sceneId, sceneObj = this });
        panels.Add(PANEL_ID.GetSoulOriginPanel, new PanelUnit() { panelId = PANEL_ID.GetSoulOriginPanel, mResPath = UI.GetSoulOriginPanel, sceneId = this.sceneId, sceneObj = this });

        // 母舰界面
        panels.Add(PANEL_ID.MainScene_mMotherShipInitPanel, new mMotherShipInitPanel() { panelId=PANEL_ID.MainScene_mMotherShipInitPanel,mResPath=UI.MainScene_mMotherShipInitPanel, sceneId=this.sceneId,sceneObj=this});
        // The mothership block mixes subclasses with two plain PanelUnit entries: the carrier
        // battle rule and the ship equip use panels.
        panels.Add(PANEL_ID.MainScene_mCurMotherShipPanel, new mCurMotherShipPanel() { panelId = PANEL_ID.MainScene_mCurMotherShipPanel , mResPath = UI.MainScene_mCurMotherShipPanel    ,sceneId=this.sceneId,sceneObj=this});
        panels.Add(PANEL_ID.CarrierBattleRulePanel, new PanelUnit() { panelId = PANEL_ID.CarrierBattleRulePanel, mResPath = UI.CarrierBattleRulePanel, sceneId = this.sceneId, sceneObj = this });
        panels.Add(PANEL_ID.MainScene_mMotherShipSkillPanel, new mMotherShipSkillPanel() { panelId = PANEL_ID.MainScene_mMotherShipSkillPanel      , mResPath = UI.MainScene_mMotherShipSkillPanel ,sceneId=this.sceneId,sceneObj=this});
        // Ids, classes and path constants differ in wording here. MainScene_zhuangBeiPanel creates
        // mMotherShipZhuangBeiPanel, and MainScene_zhidaoPanel creates mMotherShipZhiZaoPanel. Use
        // the PANEL_ID for lookups and the class for casts.
        panels.Add(PANEL_ID.MainScene_zhuangBeiPanel, new mMotherShipZhuangBeiPanel() { panelId = PANEL_ID.MainScene_zhuangBeiPanel      , mResPath = UI.MainScene_zhuangBeiPanel        ,sceneId=this.sceneId,sceneObj=this});
        panels.Add(PANEL_ID.MainScene_zhidaoPanel, new mMotherShipZhiZaoPanel() { panelId = PANEL_ID.MainScene_zhidaoPanel      , mResPath = UI.MainScene_zhidaoPanel           ,sceneId=this.sceneId,sceneObj=this});
        // The slot unlock, update condition, equip use and single equip entries read path
        // constants with a MainScene_ prefix and different casing or words from their keys.
        // ShipSingleEquipZhiZaoPanel, for example, loads UI.MainScene_singleMuJianPanel.
        panels.Add(PANEL_ID.ShipSkillSlotUnLockPanel, new ShipSkillSlotUnLockPanel() { panelId = PANEL_ID.ShipSkillSlotUnLockPanel      , mResPath = UI.MainScene_shipSkillSlotUnLockPanel          ,sceneId=this.sceneId,sceneObj=this});
        panels.Add(PANEL_ID.ShipUpdateConditionPanel, new ShipUpdateConditionPanel() { panelId = PANEL_ID.ShipUpdateConditionPanel      , mResPath = UI.MainScene_shipUpdateConditionPanel          ,sceneId=this.sceneId,sceneObj=this});
        panels.Add(PANEL_ID.ShipEquipUsePanel, new PanelUnit() { panelId = PANEL_ID.ShipEquipUsePanel      , mResPath = UI.MainScene_ShipEquipUsePanel          ,sceneId=this.sceneId,sceneObj=this});
        panels.Add(PANEL_ID.ShipSingleEquipZhiZaoPanel, new mMotherShipSingleEquipZhiZaoPanel() { panelId = PANEL_ID.ShipSingleEquipZhiZaoPanel      , mResPath = UI.MainScene_singleMuJianPanel        ,sceneId=this.sceneId,sceneObj=this});
        panels.Add(PANEL_ID.ShipRepairPanel, new ShipRepairPanel() { panelId = PANEL_ID.ShipRepairPanel       , mResPath = UI.ShipRepairPanel ,sceneId=this.sceneId,sceneObj=this});
        panels.Add(PANEL_ID.ShipBuffTipPanel, new ShipBuffTipPanel() { panelId = PANEL_ID.ShipBuffTipPanel, mResPath = UI.ShipBuffTipPanel, sceneId = this.sceneId, sceneObj = this });
        // 战斗界面
        panels.Add(PANEL_ID.BattlePanel, new BattlePanel() { panelId = PANEL_ID.BattlePanel, mResPath = UI.BattlePanel, sceneId = this.sceneId, sceneObj = this });
        // The dungeon entry's path is UI.FuBenInitPanel, without the Show in its key and class, so
        // search for that constant when tracing its asset.
        panels.Add(PANEL_ID.FuBenInitShowPanel, new FuBenInitShowPanel()   { panelId=PANEL_ID.FuBenInitShowPanel  ,mResPath=UI.FuBenInitPanel   , sceneId=this.sceneId,sceneObj=this});
        panels.Add(PANEL_ID.EctypeChallengePanel, new PanelUnit() {  panelId = PANEL_ID.EctypeChallengePanel, mResPath = UI.EctypeChallegePanel, sceneId = this.sceneId, sceneObj = this });
        //扫荡面板
        panels.Add(PANEL_ID.SaodangPanel, new com.lorlatra.battlemodule.SaodangPanel() { panelId = PANEL_ID.SaodangPanel, mResPath = UI.SweepPanel, sceneId = this.sceneId, sceneObj = this });
        // Both sweep units are battle-module types written with fully qualified names, so this
        // file needs no using directive for that namespace. Their resource paths are the
        // Sweep-named constants.
        panels.Add(PANEL_ID.SaoDangResutlPanel, new com.lorlatra.battlemodule.SaoDangResutlPanel() { panelId = PANEL_ID.SaoDangResutlPanel, mResPath = UI.SweepResultPanel, sceneId = this.sceneId, sceneObj = this });
        // 活动界面
        panels.Add(PANEL_ID.EventInitShowPanel,new EventInitPanel()  { panelId=PANEL_ID.EventInitShowPanel, mResPath=UI.EventInitShowPanel, sceneId=this.sceneId, sceneObj=this});
        // Three separate EventChallengPanel objects share one class but differ in key and resource
        // constant. A new object is created per id, so each holds its own field values.
        panels.Add(PANEL_ID.EventChallengPanel1, new EventChallengPanel() { panelId = PANEL_ID.EventChallengPanel1, mResPath = UI.EventChallengPanel1, sceneId = this.sceneId, sceneObj = this });
        panels.Add(PANEL_ID.EventChallengPanel2, new EventChallengPanel() { panelId = PANEL_ID.EventChallengPanel2, mResPath = UI.EventChallengPanel2, sceneId = this.sceneId, sceneObj = this });
        panels.Add(PANEL_ID.EventChallengPanel3, new EventChallengPanel() { panelId = PANEL_ID.EventChallengPanel3, mResPath = UI.EventChallengPanel3, sceneId = this.sceneId, sceneObj = this });

        // The box reward tip is a plain PanelUnit placed between the event and sweep groups. Its
        // position in Init has no effect beyond the order of Add calls.
        panels.Add(PANEL_ID.BoxRewardTipsPanel, new PanelUnit() { panelId = PANEL_ID.BoxRewardTipsPanel, mResPath = UI.BoxRewardTipsPanel, sceneId = this.sceneId, sceneObj = this });

        //副本扫荡面板
        panels.Add(PANEL_ID.SaodangPanelV2, new com.lorlatra.battlemodule.SaodangPanelV2() { panelId = PANEL_ID.SaodangPanelV2, mResPath = UI.SweepPanelV2, sceneId = this.sceneId, sceneObj = this });
        // 远征界面
        panels.Add(PANEL_ID.ExpeditionPanel,new ExpeditionPanel() { panelId=PANEL_ID.ExpeditionPanel,mResPath=UI.ExpeditionPanel,sceneId=this.sceneId,sceneObj=this});
        // The expedition ready and hero-choice units are separate subclasses from ExpeditionPanel
        // above, each stored under its own id.
        panels.Add(PANEL_ID.ExpeditionReadyPanel,new ExpeditionReadyPanel() { panelId=PANEL_ID.ExpeditionReadyPanel,mResPath=UI.ExpeditionReadyPanel, sceneId=this.sceneId,sceneObj=this});
        panels.Add(PANEL_ID.ExpeditionChooseHeroPanel, new ExpeditionChooseHeroPanel() { panelId = PANEL_ID.ExpeditionChooseHeroPanel, mResPath = UI.ExpeditionChooseHeroPanel, sceneId = this.sceneId, sceneObj = this });              
        // The key SoulTipPanel creates a SoulTipsPanel object. It sits in the expedition group but
        // is looked up by the shorter id.
        panels.Add(PANEL_ID.SoulTipPanel, new SoulTipsPanel() { panelId = PANEL_ID.SoulTipPanel, mResPath = UI.SoulTipPanel, sceneId = this.sceneId, sceneObj = this });
        panels.Add(PANEL_ID.ExpeditionGoBackPanel,new PanelUnit() { panelId= PANEL_ID.ExpeditionGoBackPanel, mResPath= UI.ExpeditionGoBackPanel,sceneId=this.sceneId,sceneObj=this});        
        // The tower entry screen is created as TowerInitPanel under the id TowerInitShowPanel.
        panels.Add(PANEL_ID.TowerInitShowPanel, new TowerInitPanel() { panelId = PANEL_ID.TowerInitShowPanel, mResPath = UI.TowerInitShowPanel, sceneId = this.sceneId, sceneObj = this });
        // The arena unit report is registered in this scene under a BatteleScene_ id, as a
        // BatteleScene_AreanUnitReport instance.
        panels.Add(PANEL_ID.BatteleScene_AreanUnitReport, new BatteleScene_AreanUnitReport() { panelId = PANEL_ID.BatteleScene_AreanUnitReport, mResPath = UI.BatteleScene_AreanUnitReport, sceneId = this.sceneId, sceneObj = this });
        
        // 图鉴界面
        panels.Add(PANEL_ID.BookPanel,new BookPanel() { panelId=PANEL_ID.BookPanel,mResPath=UI.BookPanel, sceneId=this.sceneId,sceneObj=this});
        // Six BookHeroListPanel objects share one class. Apart from the four common fields, the
        // only field that varies among them is bingZhongType, set in the same initializer, so each
        // instance carries a fixed type value from creation.
        panels.Add(PANEL_ID.BookPanel_gedouPanel, new BookHeroListPanel() { bingZhongType = com.lorlatra.battlemodule.BingZhongType.gedou, panelId = PANEL_ID.BookPanel_gedouPanel, mResPath = UI.BookPanel_gedouPanel, sceneId = this.sceneId, sceneObj = this });
        panels.Add(PANEL_ID.BookPanel_tujiPanel, new BookHeroListPanel() { bingZhongType = com.lorlatra.battlemodule.BingZhongType.tuji, panelId = PANEL_ID.BookPanel_tujiPanel, mResPath = UI.BookPanel_tujiPanel, sceneId = this.sceneId, sceneObj = this });
        panels.Add(PANEL_ID.BookPanel_zhuangjiaPanel, new BookHeroListPanel() { bingZhongType = com.lorlatra.battlemodule.BingZhongType.zhuangjia, panelId = PANEL_ID.BookPanel_zhuangjiaPanel, mResPath = UI.BookPanel_zhuangjiaPanel, sceneId = this.sceneId, sceneObj = this });
        // This entry's key and path say duancheng, but the type value it receives is
        // BingZhongType.zhiyuan. The key, the path and the type are set independently, so changing
        // one does not change the others.
        panels.Add(PANEL_ID.BookPanel_duanchengPanel, new BookHeroListPanel() { bingZhongType = com.lorlatra.battlemodule.BingZhongType.zhiyuan, panelId = PANEL_ID.BookPanel_duanchengPanel, mResPath = UI.BookPanel_duanchengPanel, sceneId = this.sceneId, sceneObj = this });
        panels.Add(PANEL_ID.BookPanel_shejiPanel, new BookHeroListPanel() { bingZhongType = com.lorlatra.battlemodule.BingZhongType.sheji, panelId = PANEL_ID.BookPanel_shejiPanel, mResPath = UI.BookPanel_shejiPanel, sceneId = this.sceneId, sceneObj = this });
        panels.Add(PANEL_ID.BookPanel_jujiPanel, new BookHeroListPanel() { bingZhongType = com.lorlatra.battlemodule.BingZhongType.juji, panelId = PANEL_ID.BookPanel_jujiPanel, mResPath = UI.BookPanel_jujiPanel, sceneId = this.sceneId, sceneObj = this });        
        // 图鉴碎片合成
        panels.Add(PANEL_ID.BookSoulDetialPanel,new BookSoulDetialPanel() { panelId=PANEL_ID.BookSoulDetialPanel,mResPath=UI.BookSoulDetialPanel,sceneId=this.sceneId,sceneObj=this});
        // The two book soul detail units are separate subclasses, one for the detail view and one
        // for the break detail view, each with its own resource constant.
        panels.Add(PANEL_ID.BookSoulBreatkDetialPanel,new BookSoulBreatkDetialPanel() { panelId= PANEL_ID.BookSoulBreatkDetialPanel, mResPath = UI.BookSoulBreatkDetialPanel, sceneId = this.sceneId, sceneObj = this});
        
        // 好友面板及子面板
        panels.Add(PANEL_ID.FriendPanel,new FriendPanel() { panelId=PANEL_ID.FriendPanel,mResPath=UI.FriendPanel, sceneId=this.sceneId,sceneObj=this});
        // Each friend sub-panel has its own subclass and its own id next to the parent
        // FriendPanel. Init creates parent and children as peers in the same table.
        panels.Add(PANEL_ID.FriendPanel_FriendListPanel,new FriendPanel_FriendListPanel() { panelId=PANEL_ID.FriendPanel_FriendListPanel, mResPath=UI.FriendPanel_FriendListPanel, sceneId=this.sceneId,sceneObj=this});
        panels.Add(PANEL_ID.FriendPanel_ApplyFriendPanel,new FriendPanel_ApplyFriendPanel() { panelId=PANEL_ID.FriendPanel_ApplyFriendPanel, mResPath=UI.FriendPanel_ApplyFriendPanel,sceneId=this.sceneId,sceneObj=this});
        panels.Add(PANEL_ID.FriendPanel_AddFriendPanel,new FriendPanel_AddFriendPanel() { panelId=PANEL_ID.FriendPanel_AddFriendPanel,mResPath= UI.FriendPanel_AddFriendPanel,sceneId=this.sceneId,sceneObj=this});
        panels.Add(PANEL_ID.FriendPanel_SearchFriendPanel,new FriendPanel_SearchFriendPanel() { panelId=PANEL_ID.FriendPanel_SearchFriendPanel, mResPath=UI.FriendPanel_SearchFriendPanel,sceneId=this.sceneId,sceneObj=this});
        panels.Add(PANEL_ID.FriendPanel_FriendInfoPanel,new FriendPanel_FriendInfoPanel() { panelId = PANEL_ID.FriendPanel_FriendInfoPanel, mResPath = UI.FriendPanel_FriendInfoPanel, sceneId = this.sceneId, sceneObj = this});
              
        // 排行榜面板及子面板
        panels.Add(PANEL_ID.RankPanel,new RankPanel() { panelId=PANEL_ID.RankPanel,mResPath=UI.RankPanel, sceneId=this.sceneId,sceneObj=this});
        // Every rank sub-panel in this block is a dedicated subclass named after its id, apart
        // from the guild crystal entry below.
        panels.Add(PANEL_ID.RankPanel_RealTimePanel,new RankPanel_RealTimePanel() { panelId= PANEL_ID.RankPanel_RealTimePanel, mResPath=UI.RankPanel_RealTimePanel, sceneId=this.sceneId,sceneObj=this});
        panels.Add(PANEL_ID.RankPanel_MeiRiPanel,new RankPanel_MeiRiPanel() { panelId=PANEL_ID.RankPanel_MeiRiPanel,mResPath=UI.RankPanel_MeiRiPanel,sceneId=this.sceneId,sceneObj=this});
        panels.Add(PANEL_ID.RankPanel_ZongZhanLi,new RankPanel_ZongZhanLi() { panelId=PANEL_ID.RankPanel_ZongZhanLi, mResPath=UI.RankPanel_ZongZhanLi, sceneId=this.sceneId,sceneObj=this});
        panels.Add(PANEL_ID.RankPanel_JiNiangZongXingShu,new RankPanel_JiNiangZongXingShu() { panelId=PANEL_ID.RankPanel_JiNiangZongXingShu, mResPath=UI.RankPanel_JiNiangZongXingShu,sceneId=this.sceneId,sceneObj=this});
        panels.Add(PANEL_ID.RankPanel_GuildLevel, new RankPanel_GuildLevel() { panelId = PANEL_ID.RankPanel_GuildLevel, mResPath = UI.RankPanel_GuildLevel, sceneId = this.sceneId, sceneObj = this });
        // RankPanel_GuildCrystal is backed by a RankPanel_GetCrystal instance, so a cast on this
        // id must name that class.
        panels.Add(PANEL_ID.RankPanel_GuildCrystal, new RankPanel_GetCrystal() { panelId = PANEL_ID.RankPanel_GuildCrystal, mResPath = UI.RankPanel_GuildCrystal, sceneId = this.sceneId, sceneObj = this });
        panels.Add(PANEL_ID.RankTipPanel, new RankTipPanel() { panelId = PANEL_ID.RankTipPanel, mResPath = UI.RankTipPanel, sceneId = this.sceneId, sceneObj = this });
        // The arena tip is registered in the rank group under its own id and ArenaTipPanel class,
        // separate from the arena block above.
        panels.Add(PANEL_ID.ArenaTipPanel, new ArenaTipPanel() { panelId = PANEL_ID.ArenaTipPanel, mResPath = UI.ArenaTipPanel, sceneId = this.sceneId, sceneObj = this });
        // 工会面板及子面板
        panels.Add(PANEL_ID.GuildPanel,new GuildPanel() { panelId=PANEL_ID.GuildPanel,mResPath=UI.GuildPanel, sceneId=this.sceneId,sceneObj=this});
        // Guild_noJoin_Panel creates a GuildListPanel, so the key and the class name differ.
        panels.Add(PANEL_ID.Guild_noJoin_Panel,new GuildListPanel() { panelId=PANEL_ID.Guild_noJoin_Panel, mResPath=UI.Guild_noJoin_Panel, sceneId=this.sceneId,sceneObj=this});
        panels.Add(PANEL_ID.Guild_mine_Panel,new GuildMinePanel() { panelId=PANEL_ID.Guild_mine_Panel,mResPath=UI.Guild_mine_Panel,sceneId=this.sceneId,sceneObj=this});
        panels.Add(PANEL_ID.Guild_Activity_Panel,new GuildActivityPanel() { panelId=PANEL_ID.Guild_Activity_Panel, mResPath=UI.Guild_Activity_Panel, sceneId=this.sceneId,sceneObj=this});
        panels.Add(PANEL_ID.Guild_Message_Panel,new GuildMessagePanel() { panelId=PANEL_ID.Guild_Message_Panel,mResPath=UI.Guild_Message_Panel, sceneId=this.sceneId,sceneObj=this});
        panels.Add(PANEL_ID.Guild_Res_Def_Panel, new GuildResDefPanel() { panelId = PANEL_ID.Guild_Res_Def_Panel, mResPath = UI.Guild_Res_Def_Panel, sceneId = this.sceneId, sceneObj = this });
        panels.Add(PANEL_ID.Guild_Create_Panel,new CreateGuildPanel() { panelId=PANEL_ID.Guild_Create_Panel, mResPath=UI.Guild_Create_Panel, sceneId=this.sceneId,sceneObj=this});
        panels.Add(PANEL_ID.Guild_guanli_Panel,new GuildGuanliPanel() { panelId=PANEL_ID.Guild_guanli_Panel,mResPath=UI.Guild_guanli_Panel,sceneId=this.sceneId,sceneObj=this});
        panels.Add(PANEL_ID.Guild_Member_Panel,new GuildMemberPanel() { panelId=PANEL_ID.Guild_Member_Panel, mResPath=UI.Guild_Member_Panel, sceneId=this.sceneId,sceneObj=this});
        panels.Add(PANEL_ID.Guild_Member_Info_Panel,new GuildMemberInfoPanel() { panelId= PANEL_ID.Guild_Member_Info_Panel, mResPath=UI.Guild_Member_Info_Panel, sceneId=this.sceneId,sceneObj=this});
        // The member operation entry is the only plain PanelUnit in the guild block from
        // Guild_noJoin_Panel down to the emblem panel.
        panels.Add(PANEL_ID.Guild_Member_Operate_panel, new PanelUnit() { panelId = PANEL_ID.Guild_Member_Operate_panel, mResPath = UI.Guild_Member_Operate_panel, sceneId = this.sceneId, sceneObj = this });
        panels.Add(PANEL_ID.Guild_Donate_Panel,new GuildDonatePanel() { panelId= PANEL_ID.Guild_Donate_Panel, mResPath=UI.Guild_Donate_Panel, sceneId=this.sceneId,sceneObj=this});
        panels.Add(PANEL_ID.Guild_RandomList_Panel,new GuildRandomListPanel() { panelId=PANEL_ID.Guild_RandomList_Panel, mResPath=UI.Guild_RandomList_Panel, sceneId=this.sceneId,sceneObj=this});
        panels.Add(PANEL_ID.Guild_Invite_Panel,new InviteJoinGuildPanel() { panelId=PANEL_ID.Guild_Invite_Panel, mResPath=UI.Guild_Invite_Panel, sceneId=this.sceneId,sceneObj=this});
        panels.Add(PANEL_ID.Guild_Search_Result_Panel, new GuildSearchResultPanel() { panelId = PANEL_ID.Guild_Search_Result_Panel, mResPath = UI.Guild_Search_Result_Panel, sceneId = this.sceneId, sceneObj = this });
        panels.Add(PANEL_ID.Guild_Emblem_Panel,new GuildEmblemPanel() { panelId=PANEL_ID.Guild_Emblem_Panel, mResPath=UI.Guild_Emblem_Panel, sceneId=this.sceneId,sceneObj=this});

        // The resource path is UI.MainScene_SoulPanel, the soul panel's prefab. The guild hero
        // picker reuses that layout with its own GuildResDefChooseHero logic under a separate key.
        panels.Add(PANEL_ID.Guild_ResDef_Choose_Hero_Panel, new GuildResDefChooseHero() { panelId = PANEL_ID.Guild_ResDef_Choose_Hero_Panel, mResPath =UI.MainScene_SoulPanel, sceneId = this.sceneId, sceneObj = this });
        // The resource war and war info entries are subclasses. The war hero picker is a plain
        // PanelUnit with its own asset constant, whereas the defence picker above reuses the soul
        // panel layout.
        panels.Add(PANEL_ID.Guild_Res_War_Panel, new GuildResWarPanel() { panelId = PANEL_ID.Guild_Res_War_Panel, mResPath = UI.Guild_Res_War_Panel, sceneId = this.sceneId, sceneObj = this });
        panels.Add(PANEL_ID.Guild_Res_War_Info_Panel, new GuildResWarInfoPanel() { panelId = PANEL_ID.Guild_Res_War_Info_Panel, mResPath = UI.Guild_Res_War_Info_Panel, sceneId = this.sceneId, sceneObj = this });
        panels.Add(PANEL_ID.Guild_Res_War_Choose_Hero_Panel, new PanelUnit() { panelId = PANEL_ID.Guild_Res_War_Choose_Hero_Panel, mResPath = UI.Guild_Res_War_Choose_Hero_Panel, sceneId = this.sceneId, sceneObj = this });
        
        // 军衔任务面板及子面板
        panels.Add(PANEL_ID.MilitarySelectPanel, new PanelUnit() { panelId = PANEL_ID.MilitarySelectPanel, mResPath = UI.MilitarySelectPanel, sceneId = this.sceneId, sceneObj = this });
        // The military block registers all its units as plain PanelUnit objects with their own
        // resource constants.
        panels.Add(PANEL_ID.MilitaryMainPanel, new PanelUnit() { panelId = PANEL_ID.MilitaryMainPanel, mResPath = UI.MilitaryMainPanel, sceneId = this.sceneId, sceneObj = this });
        panels.Add(PANEL_ID.MilitaryRegulationPanel, new PanelUnit() { panelId = PANEL_ID.MilitaryRegulationPanel, mResPath = UI.MilitaryRegulationPanel, sceneId = this.sceneId, sceneObj = this });
        panels.Add(PANEL_ID.MilitarySelectPkHeroPanel, new PanelUnit() { panelId = PANEL_ID.MilitarySelectPkHeroPanel, mResPath = UI.MilitarySelectPkHeroPanel, sceneId = this.sceneId, sceneObj = this });
        panels.Add(PANEL_ID.MilitaryTipsPanel, new PanelUnit() { panelId = PANEL_ID.MilitaryTipsPanel, mResPath = UI.MilitaryTipsPanel, sceneId = this.sceneId, sceneObj = this });
        panels.Add(PANEL_ID.MilitaryRankPanel, new PanelUnit() { panelId = PANEL_ID.MilitaryRankPanel, mResPath = UI.MilitaryRankPanel, sceneId = this.sceneId, sceneObj = this });
        // The skip-guide entry sits with the military units but has its own path constant. It is
        // the last panel added, so when Init returns every id above is in the table.
        panels.Add(PANEL_ID.SkipGuidePanel, new PanelUnit() { panelId = PANEL_ID.SkipGuidePanel, mResPath = UI.SkipGuidePanel, sceneId = this.sceneId, sceneObj = this });
    }  
}
