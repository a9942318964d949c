// 配方常量定义
using System;
using System.Collections.Generic;
using System.Reflection;
using LitJson;

/// <summary>
/// Members without an initializer count up by one from PanelNull = 0, so inserting or removing an
/// entry shifts the integer of every later member until the next explicit value. Any code or stored
/// data that holds these as integers would then point at a different member.
/// </summary>
public enum PANEL_ID
{
    PanelNull,//0
    ResourceUpdate,
    PlatformLoginUI,
    ServerListUI,
    SelectRole,
    MainUI2,
    BonusPanel,//6
    MainScene_ShopPanel,
    MainScene_TaskPanel,
    MainScene_JianZaoPanel,
    MainScene_BagPanel,
    MainScene_ArenaPanel,
    MainScene_SoulPanel,
    MainScene_HeroDetailPanel,
    MainScene_mMotherShipInitPanel,
    BattlePanel,
    FriendPanel,
    RankPanel,
    BookPanel,
    BookSoulDetialPanel,
    BookSoulBreatkDetialPanel,
    ActivityPanel,
    MilitarySelectPanel,
    MORRAPANEL,
    MainScene_MORRAPKPANEL,
    GuildPanel,
    ChargeActivityPanel,
    CarnivalActivityPanel,
    Act_Login_Reward_Panel,
    /// <summary>
    /// Layer100, Layer200, Layer250, Layer300 and Layer5000 take their integers from their position
    /// in the list, like their neighbours; the number in each name is never assigned as a value.
    /// </summary>
    Layer100,
    WEALPANEL_QianDao,
    WEALPANEL_JiJin,
    WEALPANEL_BuGei,
    Bonus_OnlineGiftPanel,
    Bonus_SevenDaysPanel,
    Bonus_LevelUpPanel,
    MainScene_BlackShopPanel,
    MainScene_AreanShopPanel,
    MainScene_TowerShopPanel,
    MainScene_HuoXingShopPanel,
    MainScene_MorraShopPanel,
    MainScene_GuildShopPanel,
    MainScene_DailyTaskPanel,
    MainScene_ArchivePanel,
    MainScene_JianZaoRewardPanel,
    MainScene_ItemPanel,
    MainScene_EquipPanel,
    MainScene_FrgmentPanel,
    MainScene_DrawPanel,
    MainScene_mCurMotherShipPanel,
    MainScene_mMotherShipSkillPanel,
    MainScene_zhuangBeiPanel,
    MainScene_zhidaoPanel,
    FuBenInitShowPanel,
    EventInitShowPanel,
    TowerInitShowPanel,
    ExpeditionPanel,
    ExpeditionReadyPanel,
    ExpeditionChooseHeroPanel,
    ExpeditionGoBackPanel,
    BookPanel_gedouPanel,
    BookPanel_tujiPanel,
    BookPanel_zhuangjiaPanel,
    BookPanel_duanchengPanel,
    BookPanel_shejiPanel,
    BookPanel_jujiPanel,
    FriendPanel_FriendListPanel,
    FriendPanel_ApplyFriendPanel,
    FriendPanel_AddFriendPanel,
    FriendPanel_SearchFriendPanel,
    FriendPanel_FriendInfoPanel,
    RankPanel_ZongZhanLi,
    RankPanel_JiNiangZongXingShu,
    RankPanel_RealTimePanel,
    RankPanel_MeiRiPanel,
    RankPanel_GuildLevel,
    RankPanel_GuildCrystal,
    Activity_DoublePanel,
    Activity_Dialpanel,
    Activity_LimitedTime_Exchange,
    Activity_LimitedTime_Buying,
    Activity_LimitedTime_GroupBuying,
    Activity_BuyOneFreeOne,
    Activity_Recharge_To_Send_Gifts_1,
    Activity_Recharge_To_Send_Gifts_2,
    Activity_Recharge_To_Send_Gifts_3,
    Activity_Fund,
    Activity_QiRi,
    Activity_UpLevel,
    Activity_Payment_Panel,
    Actpayment_Daily_Recharge_Gift,
    Actpayment_First_Recharge_Gift,
    Actpayment_Over_Recharge_Gift,
    ChargeAct_Week_Month_card,
    ChargeAct_Grow_Up_Fund,
    ChargeAct_Accumulat_Recharge,
    ChargeAct_Daily_Recharge,
    ChargeAct_Luck_Gift,
    CarnivalAct_JiaNianHua,
    CarnivalAct_finalreward,
    Guild_noJoin_Panel,
    Guild_mine_Panel,
    Guild_Activity_Panel,
    Guild_Message_Panel,
    Guild_Res_Def_Panel,
    Guild_Create_Panel,
    Guild_Donate_Panel,
    Guild_guanli_Panel,
    Guild_Member_Panel,
    Guild_Member_Info_Panel,
    Guild_RandomList_Panel,
    Guild_Invite_Panel,
    Guild_Search_Result_Panel,
    Guild_Emblem_Panel,
    Guild_ResDef_Choose_Hero_Panel,
    Guild_Res_War_Panel,
    Guild_Res_War_Info_Panel,
    Guild_Res_War_Choose_Hero_Panel,
    Guild_Member_Operate_panel,
    MilitaryMainPanel,
    Layer200,
    MainScene_MoneyPanel,
    MainScene_VIPPanel,
    Layer250,
    MainScene_MORRA,
    WEALPANEL_VipQianDao,
    WEALPANEL_JiJin_Buy,

    MainScene_MailPanel,//邮箱面板
    MainScene_CurOpenMailPanel,
    MainScene_MailGetAllAttachPanel,

    MainScene_UseConfirmPanel,//使用确认的面板
    MainScene_SellItemPanel,//出售
    MainScene_HeChengConfirmPanel,//合成
    Equip_ResolvePanel,

    MainScene_SellAllDaoJuItems,
    MainScene_DrawExchangePanel,
    MainScene_UpgradeEquipPanel,
    MainScene_UpdateEquipConfimPanel,
    MainScene_ReplaceEquipPanel,
    NextSkillTipsPanel,
    ReformConfirmResult,
    OriginPanel,
    GetSoulOriginPanel,
    ShipRepairPanel,
    ShipBuffTipPanel,
    ShipSkillSlotUnLockPanel,
    ShipUpdateConditionPanel,
    ShipEquipUsePanel,
    ShipSingleEquipZhiZaoPanel,
    CarrierBattleRulePanel, //星舰对抗规则info

    EctypeChallengePanel,// 副本面板
    EventChallengPanel1, // 副本活动 运财酒馆
    EventChallengPanel2, // 副本活动 行旅歌会
    EventChallengPanel3, // 副本活动 急速先锋
      //扫荡面板一级
    BoxRewardTipsPanel,
    SaodangPanel,
    SaodangPanelV2,
    SaoDangResutlPanel,

    Arena_Rule_Panel,//竞技场规则面板
    ArenaReportPopWindow, //战报框
    ArenaLevelUpTipsPanel,//竞技场到达一级才有的

    BatteleScene_AreanUnitReport,//竞技场对战战报面板

    ChatPanel,
    TopChatPanel,
    RankTipPanel,
    NoticePanel,
    ArenaTipPanel,//竞技场规则面板
    SoulTipPanel,
    MilitaryRegulationPanel,
    MilitarySelectPkHeroPanel,
    MilitaryRankPanel,
    MilitaryTipsPanel,

    Layer300,
    ChangeGirlPanel, // 修改角色界面
    SelectHeroPanel,
    CarrierBattleResultsPanel, //星舰副本战斗结算界面
    SelectMotherShipPanel, //选择战斗星舰界面
    ComparePanel, //属性对比
    Towerp_zhuzhanPanel,//中军阵法
    ToSaveDefendMatrix_SelectHerosPanel,//保存防守阵型
    GuildResWarFightPanel,//帝国城门战战斗面板
    GuildResWarResultPanel, //结果面板

    ShipBattlePanel,
    BossRulePanel,
    BossFightPanelV2,
    BossBuyMoralePanel,
    BossAwardPanel,
    BossOverPanel,
    BossLotteryPanel,
    BossSelectHeroPanelV2,
    BossRankPanel,
    BossLotteryDescPanel,
    BossWeakenPanel,
    BossTimePanel,

    FightControlPanel,
    MotherShipPanel,
    ReadyToCarrierBattleInfoPanel,

    WinPanel,
    LosePanel,
    WinLihuiPanel,
    MilitaryWinPanel,
    TowerWinPanel,
    ArenaWinPanel,
    ShowChallengePlaysPanel,
    ShowSelfCurArenaMatrixPanel,
    StartArenaFightPanel,
    ShowArenaListPanel,
    ShowArenaListPlayMatrixPanel,
    ShowArenaReportPanel,
    ShowDuiHuanPanel,

    StartFightPanel,

    BeforeLoadingPanelAnimation,
    LoadingPanel,
    AfterLoadingPanelAnimation,

    SkipGuidePanel,
    common_WaitingForNetResponse,
    common_reconnect,
    #region base
    Layer5000, // 这个只连接UI 按钮 语言 不具有其他逻辑
    SETPANEL,
    HEROBAGPANEL,
    EQUIPBAGPANEL,
    ITEMBAGPANEL,
    TASKPANEL,
    BUILDPANEL,
    HEROCHOICEPANEL,
    HERODETAILPANEL,
    HEROREFORMPANEL,
    HEROADVANCEPANEL,
    UPGRADHEROPANEL,
    HEROINFOPANEL1,
    HEROINFOPANEL2,
    HEROINFOPANEL3,

    FORMATIONPANEL,
    EMAILPANEL,
    TIANFUPANEL,
    HEROPANEL,
    RANKPANEL,
    LIFEHPPANEL,
    BATTLEGETITEMPANEL,

    UPGRADEEQUIPPANEL,
    MOTHERSHIPPANEL,
    UPGRADESHIPPANEL,
    EQUIPCHOICEPANEL,
    MARKETPANEL,
    BOOKPANEL,
    BOOKSOULPANEL,
    ArenaPanel, //竞技场面板
    /// <summary>
    /// START_3_LAYER is pinned to 247, and the members after it continue from there whatever
    /// precedes them: HAIZHANTEAM is 248 and HEROLISTPANEL is 249.
    /// </summary>
    START_3_LAYER = 247,
    HAIZHANTEAM,
    HEROLISTPANEL,
    HERODISPLAYPANEL,
    EQUIPEQUIPPANEL,
    PACKAGEITEMMSG,
    EQUIPSTRENGPANEL,
    BATTLEEQUIPPANEL,
    CHANGEROLENAMEPANEL,
    HAIZHANFRIENDTEAMPANEL,// 星舰查看好友阵型面板
    EMAILMSGPANEL,
    TIANFUDESCPANEL,
    ADDFRIENDPANEL,
    JIHUOMAPANEL,
    CHANGEPASSWORDPANEL,
    /// <summary>
    /// START_4_LAYER is pinned to 300, so SKILLDESCPANEL becomes 301 and the count goes on from
    /// there.
    /// </summary>
    START_4_LAYER = 300,
    SKILLDESCPANEL,
    SELECTHEROPANEL,
    GETITEMPANEL,
    SKILLSTRENGPANEL,
    CHANGEOUTSHIPPANEL,
    INVITEFRIENDPANEL, //检验码面板
    EQUIPSTRENGPANEL1,
    EQUIPEQUIPPANEL1,
    /// <summary>
    /// START_5_LAYER is pinned to 400, which makes CONFIRMPANEL 401, TIPSPANEL 402 and GUIDEPANEL
    /// 403.
    /// </summary>
    START_5_LAYER = 400,
    CONFIRMPANEL,
    TIPSPANEL,
    GUIDEPANEL,
    #endregion
}




/// <summary>
/// Values start at 1, so default(ShopType) is 0 and matches no member. A zero left unset or read
/// from data will not equal any store listed here.
/// </summary>
public enum ShopType
{
    BlakcStore = 1,
    AreanStore = 2,
    TowerStore = 3,
    GuanDaStore = 4,
    MorraStore = 5,
    GuildStore = 6,
}

/// <summary>
/// Members 1 through 49 are each set explicitly and run without gaps. Ruby101 jumps to 101, leaving
/// 50 to 100 unnamed, so casting a number in that range gives an enum value with no matching name.
/// </summary>
public enum RubyType
{
    SYSTEM_MAIL = 1,            // 系统邮件奖励：小红点
    ARENA_ATK_NUM = 2,           // 竞技场挑战次数：小红点
    EVENT_ATK_NUM = 3,           // 活动挑战次数：小红点
    TOWER_ATK_NUM = 4,         // 战斗塔挑战次数：小红点
    SIGN = 5,                   // 签到领取奖励：小红点
    GROW_FUND = 6,             // 成长基金：小红点
    GOLD_MANU = 7,           // 金币铸造：小红点
    DIAMOND_MANU = 8,          // 钻石铸造：小红点
    BUILD_SHIP = 9,          // 打造建筑==》战方舰：小红点
    DAILY_TASK = 10,            // 每日任务领取奖励：小红点
    ACHIEVEMENT = 11,            // 成就领取奖励：小红点
    ENERGY = 12,                // 体能充值：小红点
    EXPEDITION = 13,            // 远征挑战次数：小红点
    FIRST_RECHARGE = 14,        // 首冲领取奖励：小红点
    ACT_WEEK_MONTH_CARD = 15,    // 周月卡领取奖励提示：小红点
    ACT_VIP_RECHARGE_GIFT = 16,    // VIP充值赠送礼包提示：小红点
    ACT_GROW_FUND = 17,    // 成长基金提示：小红点
    ACT_RECHARGE_GIFT = 18,    // 充值赠送礼包提示：小红点
    ACT_LUCK_PACKAGE = 19,    // 幸运礼包提示：小红点
    ACT_RECHARGE_CUMULATIVE = 20,    // 充值赠送累计提示：小红点
    FRIEND_NEW_APPLY = 21, //好友有新的申请提示：小红点
    GUILD_NEW_MESSAGE = 22, // 公会有新的留言提示：小红点
    TASK_TIP = 23, // 主界面任务
    CARNIVAL_ROLE_LEVEL = 24,
    CARNIVAL_ECTYPE_PASS = 25,
    CARNIVAL_HARD_ECTYPE_PASS = 26,
    CARNIVAL_SOUL_SKILL_UNLOCK = 27,
    CARNIVAL_SOUL_SKILL_UP = 28,
    CARNIVAL_SOUL_QUALITY = 29,
    CARNIVAL_EQUIP_QUALITY = 30,
    CARNIVAL_EQUIP_STRENGTH = 31,
    CARNIVAL_GET_STRENGTH_MATERIAL = 32,
    CARNIVAL_ARENA_ATK_NUM = 33,
    CARNIVAL_ARENA_WIN_NUM = 34,
    CARNIVAL_ARENA_TOP_RANK = 35,
    CARNIVAL_TOWER_WIN = 36,
    CARNIVAL_EXPEDITION = 37,
    CARNIVAL_FORCES_WAR_WIN = 38,
    CARNIVAL_FINAL = 39,
    ACT_COST_GIFT = 40,
    ONLINE_GIFT = 41, //在线奖励补给站提示：小红点
    LEVEL_REWARD = 42, //成长等级补给站提示：小红点
    SEVEN_LAND_REWARD = 43, // 七天登录补给站提示：小红点
    DIAL_REWARD = 44, // 幸运转盘补给站提示：小红点

    //公会
    UNION_INVITE = 45,
    UNION_DISSOLVE = 46,

    UNION_DISSOLVE_FINISH = 47,// 解散成功

    /////////////////
    ACT_LOGIN_REWARD_IS_OPEN = 48,//活动：登录有礼是否开启

    /// <summary>
    /// 是否可以领取
    /// 0 == false , !0 == -可领取数量
    /// if ( 0 == (short)GameSys.Player.Ruby101 ) no;
    /// </summary>
    ACT_LOGIN_REWARD_IS_RECEIVE = 49,//活动：登录有礼 可以领取的数量；

    Ruby101 = 101
}


/// <summary>
/// 游戏场景的类型
/// </summary>
public enum SceneId
{
    /// <summary>
    /// Only ReadyLinkPtScene is pinned. The rest follow as MainScene 1 through GuildReadyFightScene
    /// 7, so reordering or inserting a member changes the integers of those after it.
    /// </summary>
    ReadyLinkPtScene = 0,   // 准备连接平台的场景
    MainScene,        // 游戏主场景
    ReadyFightScene,  // 准备场景
	FightScene,       // 战斗场景
    BossReadyFightScene, // BOSS Ready scene
    EndScene,         // 战斗结束场景
    LoadingScene,      // 加载场景
    GuildReadyFightScene,// 帝国战场预备场景
}



/// <summary>
/// With params, callers may pass any number of arguments; passing none gives arg1 as an empty
/// array, not null. SkillStartEffectFunc has the same signature but is a separate delegate type, so
/// an instance of one cannot be assigned to the other without wrapping.
/// </summary>
public delegate void SkillEffectFunc(params object[] arg1);
public delegate void SkillStartEffectFunc(params object[] arg1);
public delegate void TimeLineCall(object obj);
public delegate void UpdateBonesDelegate(SkeletonRenderer skeletonRenderer);
public delegate void UpdateFunction();
/// <summary>
/// Takes no input and returns an IJsonWrapper, the wrapper interface from the LitJson library
/// imported at the top.
/// </summary>
public delegate IJsonWrapper WrapperFactory();

/// <summary>
/// Info is typed as MemberInfo, the common base of FieldInfo and PropertyInfo, and IsField records
/// which kind an entry holds, so readers know which cast applies. As a struct it is copied whenever
/// it is assigned.
/// </summary>
internal struct PropertyMetadata
{
    public MemberInfo Info;
    public bool IsField;
    public Type Type;
}

internal enum RefreshType
{
    /// <summary>
    /// Internal to its assembly; MAIN is 0 and is therefore also the default value.
    /// </summary>
    MAIN,
    CHALLENGE,
}

public enum UI_LiHui_Source
{
    MainScene,
    BookSoul,
    BigBookSoul,
    SoulPanel,
    MorraPkPanel,
    GetSoulPanel,
    Battle_Use_Skill,
    MorraPkPanel_BoYi,
}

/// <summary>
/// 品质类型
/// </summary>
public enum QualityType
{
    /// <summary>
    /// Grades run from 1 to 5 in the listed order, so integer comparison follows that order.
    /// default(QualityType) is 0, which is outside the named range.
    /// </summary>
    WHITE = 1,  // 白色
    GREEN = 2,  // 绿色
    BLUE = 3,   // 蓝色
    VIOLET = 4, // 紫色
    GOLD = 5,   // 金色
}

/// <summary>
/// Each member carries a ShipEquipType_Desc attribute with a Name and a SpriteName. That text lives
/// only in metadata, so it can be read only through reflection on the enum field, for example
/// Type.GetField(name).GetCustomAttributes.
/// </summary>
public enum ShipEquipType
{

	[ShipEquipType_Desc( Name = "低能量", SpriteName = "dinengliang" )]
	lowerPower = 1,	
	
	[ShipEquipType_Desc( Name = "中能量", SpriteName = "zhongnengliang" )]
	middlePower = 2,
	
	[ShipEquipType_Desc( Name = "高能量", SpriteName = "gaonengliang" )]
	highPower = 3,

}

/// <summary>
/// Written as ShipEquipType_Desc at use sites because C# lets the Attribute suffix be dropped. With
/// no AttributeUsage it may be placed on any target, at most once per target, and both fields stay
/// null unless set where it is applied.
/// </summary>
public class ShipEquipType_DescAttribute : Attribute
{
    public string Name;
    public string SpriteName;
}

/// <summary>
/// Applied as ShipBuffType_Desc; Name stays null unless the usage sets it, and it is readable only
/// through reflection.
/// </summary>
public class ShipBuffType_DescAttribute : Attribute
{
    public string Name;
}

public enum ShipEquipTwoTitleType
{
    ShipEquipTwoTab0,
    ShipEquipTwoTab1,
    ShipEquipTwoTab2,
    ShipEquipTwoTab3,
    ShipEquipTwoTab4,
    ShipEquipTwoTab5,
}

public enum ShipEquipEffectType
{
    /// <summary>
    /// zeor is 0. add1 is pinned to 16, so add2 to add5 take 17 to 20, and add7 is 27. _add1 is 35,
    /// with _add2 to _add5 at 36 to 39, and need_shipbuff is 40. Numbers in between, such as 21 or
    /// 30, have no name, and a member inserted after add1 would push add5 to 21.
    /// </summary>
    zeor,
    add1 = 16,
    add2,
    add3,
    add4,
    add5,
    add7 = 27,

    _add1 = 35,
    _add2,
    _add3,
    _add4,
    _add5,

    need_shipbuff = 40,
}

/// <summary>
/// Values 1 to 5 each carry a ShipBuffType_Desc Name. The attribute text and the trailing comments
/// are separate, so editing one does not change the other.
/// </summary>
public enum ShipBuffType
{
    [ShipBuffType_Desc(Name = "电子战")]
    DianZiZhan = 1,//电子战
    [ShipBuffType_Desc(Name = "抗干扰")]
    KangGanRao = 2,//抗干扰
    [ShipBuffType_Desc(Name = "武装升级")]
    HuoLiQiangHua = 3,//火力强化
    [ShipBuffType_Desc(Name = "支援强化")]
    ZhiYuan = 4,//支援
    [ShipBuffType_Desc(Name = "结构工程")]
    HouQingQiangHua = 5,//后勤强化
}

/// <summary>
/// NORMAL is 0, EXPEDITION 1 and GUILDRESDEF 2. SoulBattleState reuses these names but puts
/// ARENADEFENSE at 1, so there EXPEDITION is 2 and GUILDRESDEF is 3. Converting between the two
/// enums by integer value does not keep the name.
/// </summary>
public enum SoulListType
{
    NORMAL, // 正常列表
    EXPEDITION, // 远征阵型
    GUILDRESDEF, // 公会资源战
}

/// <summary>
/// 魂灵 重置属性类型
/// </summary>
public enum SoulRefactorAttributeType
{
    /// <summary>
    /// Refactor_Random is 0, so it is also the value an unset field of this type holds.
    /// </summary>
    Refactor_Random,
    Refactor_Left,
    Refactor_Attack,
    Refactor_Defense,
    Refactor_Light_Resistance,
}

public enum TirggCondition
{
    none,
    by_first_hero_StartFight
}

public enum TipsType
{
    item,
    skill,
    ship_equip,
}

/// <summary>
/// As a struct it is copied on assignment and when passed by value; default(noticeInfo) has id 0
/// and null title and text.
/// </summary>
public struct noticeInfo
{
    public int id;
    public string title;
    public string text;
}

/// <summary>
/// default(payInfo) has type PAY_NORMAL and paymentType NONE, because both enums name 0, along with
/// zero numbers and null strings. Being a struct, a copy that is changed after being handed over
/// leaves the caller's instance as it was.
/// </summary>
public struct payInfo
{
    public PAY_TYPE type;
    public string cpOrderId;
    public int rechargeId;

    public string productName;
    public string productDesc;
    public float amount;

    public int serverId;
    public long roleId;
    public string roleName;
    public int grade;//角色等级
    public string notifyUrl;

    public string googleId;

    public string adjustTrackToken;

    public PAYMENT_TYPE paymentType;

    // 下面暂时未用到
    public string userId;       // 用户帐号

}

public enum strenthType
{
    /// <summary>
    /// The integer is not the repeat count: Ten is 2, not 10, so code that needs the count must map
    /// the member rather than cast it.
    /// </summary>
    One = 1,    // 强化1次
    Ten = 2,    // 强化10次
}

#region 附魂系统 { 魂灵战斗状态 }
public enum SoulBattleState
{
    NORMAL, // 正常状态
    ARENADEFENSE, // 竞技场防守
    EXPEDITION, // 远征
    GUILDRESDEF, // 公会资源战
}
#endregion

#region 拍卖行

/// <summary>
/// PORTRAIT is 0 and therefore the default.
/// </summary>
public enum UCOrientation
{
    PORTRAIT = 0,
    LANDSCAPE = 1,
}
#endregion

#region 公告
/// <summary>
/// 公告类型
/// </summary>
public enum NoticeType
{
    /// <summary>
    /// 跑马灯系统
    /// </summary>
    HORSERACING_SYSTEM = 1,
    /// <summary>
    /// 主界面点击弹出公告
    /// </summary>
    MAINPANEL_CLICK = 2,
}
#endregion


#region 状态
/// <summary>
/// ui场景的id
/// </summary>
public enum UI_id
{
    MainControl = 0, // 主控件 控制按钮添加
    Loading = 1, // 场景加载的界面
}

#endregion


/// <summary>
/// Values run from 1 to 5 with 0 unnamed, so an unset value matches no event.
/// </summary>
public enum SubmitExtendDataType
{
    SelectServer = 1,
    CreateRole = 2,
    StartGame = 3,
    LevelUp = 4,
    ExitGame = 5,

}


/// <summary>
/// The first seven members count from 0 to 6 and 7 is skipped. Each later member is set explicitly,
/// starting at 8.
/// </summary>
public enum PAYMENT_TYPE
{
    NONE,
    UC_PAY,
    MI_PAY,
    MULTI185_PAY,
    YIJIE_PAY,
    TENCENT_PAY,
    GOOGLE_PAY,
    OPPO_PAY = 8,
    VIVO_PAY = 9,
    HUAWEI_PAY = 10,    // 华为计费点
    COOLPAD_PAY = 11,    // 酷派计费点
    LENOVO_PAY = 12,    // 联想计费点
    JINLI_PAY = 13,    // 金立计费点
    MEIZU_PAY = 14,    // 魅族计费点
    QIHU_360_PAY = 15,    // 奇虎360计费点
    BAIDU_PAY = 13,

}

/// <summary>
/// The first five members take 0 to 4. The sixth is pinned to 6, leaving 5 unnamed, and the rest
/// count on from 7, ending with JE at 17.
/// </summary>
public enum PLATFORM_TYPE
{
    PLATFORM_NONE,
    PLATFORM_UC,
    PLATFORM_MI,
    PLATFORM_185,
    PLATFORM_YIJIE,
    PLATFORM_TENCENT = 6,
    PLATFORM_R2,
    PLATFORM_OPPO,
    PLATFORM_VIVO,
    PLATFORM_HUAWEI,
    PLATFORM_COOLPAD,
    PLATFORM_LENOVO,
    PLATFORM_JINLI,
    PLATFORM_MEIZU,
    PLATFORM_360,
    PLATFORM_BAIDU,
    JE,
}

/// <summary>
/// Only 0 and 50 to 52 are named. Because PAY_NORMAL is 0, it is the value of a payInfo whose type
/// is never set.
/// </summary>
public enum PAY_TYPE
{
    PAY_NORMAL = 0,  // 正常商品
    PAY_ACT_DAILY = 50,   // 一元抢购
    PAY_ACT_GROWJJ = 51,    // 成长基金
    PAY_ACT_LUCKYGIFT = 52,    // 幸运礼包

}


/// <summary>
/// 排行榜
/// </summary>
public enum RankType
{
    /// <summary>
    /// The named values are 1, 2, 3, 6, 7 and 8. No member has 4 or 5, so those integers cast to
    /// RankType match no name.
    /// </summary>
    Arena_Daily = 1,       //竞技场白天排名
    Role_BattleTower = 2,  //玩家战斗塔排名
    Arena_RealTime = 3,   //竞技场动态排名
    Role_SoulStars = 6,    //角色魂灵总星数排名(已作废)
    Guild_level = 7,   //公会等级
    Guild_Crystal = 8, // 公会晶石
}

public enum mchallengeMode
{
    challenge,  // 击杀评星挑战模式
    saodang     // 扫荡模式
}

public enum QianDao_HuoDeState
{
    signWithVIP,//已领取 - VIP翻倍 
    signNoVip,// 已领取
    onlyVip //VIP领取
}

/// <summary>
/// None is last, at 2, so default(PeekType) is PkBoss, not None; an unset field therefore reads as
/// PkBoss.
/// </summary>
public enum PeekType
{
    PkBoss,
    PeekBoss,
    None
}


public enum PopEntryType
{
    /// <summary>
    ///  普通伤害 - beNormalAttacked
    /// </summary>
    beNormalAttacked = 0,
    /// <summary>
    ///  普通伤害 - beNormalBaoJiAttacked
    /// </summary>
    beNormalBaoJiAttacked = 1,
    /// <summary>
    ///  技能伤害 - beSkillAttacked
    /// </summary>
    beSkillAttacked = 2,
    /// <summary>
    ///  杀气气值 - didang
    /// </summary>
    didang = 3,
    /// <summary>
    ///  技能治疗 - beSkillTreat
    /// </summary>
    beSkillTreat = 4,
    /// <summary>
    ///  暴击 - beNormalBaoJiAttacked
    /// </summary>
    baoji = 5,
    /// <summary>
    ///  闪避 - beNormalAttacked
    /// </summary>
    shanbi = 6,
    /// <summary>
    ///  状态免疫 - zhuangTaiMianyi
    /// </summary>
    zhuangTaiMianyi = 7,
    /// <summary>
    ///  伤害免疫 - shanghaiMianyi
    /// </summary>
    shanghaiMianyi = 8





}

/// <summary>
/// zero to three take 0 to 3, so casting a member to int gives the count its name spells.
/// </summary>
public enum mStarNum
{
    zero ,
    one,
    two ,
    three 
}

/// <summary>
/// easy starts at 1, so default(mlevel) is 0, which is not a named level.
/// </summary>
public enum mlevel
{
    easy = 1 ,
    normal=2 ,
    hard = 3 
}

public enum GuideType
{
    ThirdLayerAndMainUI = 1,
}

namespace AnimationOrTween
{
    public enum EnableCondition
    {
        DoNothing,
        EnableThenPlay,
    }

    /// <summary>
    /// DisableAfterReverse and DisableAfterForward hold the same integers as Direction.Reverse and
    /// Direction.Forward, -1 and 1. DoNotDisable is 0, like Direction.Toggle.
    /// </summary>
    public enum DisableCondition
    {
        DisableAfterReverse = -1,
        DoNotDisable = 0,
        DisableAfterForward = 1,
    }

    /// <summary>
    /// Reverse is -1, Toggle 0 and Forward 1, so the sign of the integer tells the two fixed
    /// directions apart and zero marks Toggle.
    /// </summary>
    public enum Direction
    {
        Reverse = -1,
        Toggle = 0,
        Forward = 1,
    }
}

public enum ChoiceState
{
    ready=0,
    start=1,
}

public enum ArrowType
{
    /// <summary>
    /// none is 1, not 0, so default(ArrowType) is 0 and does not equal ArrowType.none.
    /// </summary>
    none = 1,
    bigCircle=2,
    smallCircle=3
}

/// <summary>
/// 系统指引类型
/// </summary>
public enum SystemGuideType
{
    Tip = 1,               // 文本指引
    Click = 2,             // 点击指引
    Tip_WithChangeName = 3,// 文本指引 付带改名按钮
    Click_OnFight = 4,// 在战斗中的点击指引
    /// <summary>
    /// None is 5 and listed last; default(SystemGuideType) is 0, which names no guide type.
    /// </summary>
    None = 5,
}


public enum SystemGuideTriggerCondition
{
    /// <summary>
    /// None is 0, so an unset condition compares equal to None.
    /// </summary>
    None = 0,   // 直接触发
    Wait_Soul_Drag_Finish = 1, // 等待魂灵拖动结束
    Wait_FightFinish = 2,// 等待战斗场景结束
    Wait_FightResult = 3, // 等待显示胜利或失败画面
    Wait_ForSoulShowFinish = 4, //等待第一次初始化魂灵然后排列
}

namespace BestHTTP
{
    /// <summary>
    /// Internal, so only code in the same assembly can declare or invoke it; it receives a
    /// ConnectionBase.
    /// </summary>
    internal delegate void HTTPConnectionRecycledDelegate(ConnectionBase conn);

    /// <summary>
    /// Backed by byte instead of int, so values fit in one byte; Get is 0 and the default, and
    /// Patch is 5.
    /// </summary>
    public enum HTTPMethods : byte
    {
        Get,
        Head,
        Post,
        Put,
        Delete,
        Patch,
    }

    /// <summary>
    /// Implementers expose IsClosed as a read-only flag and HandleEvents as a call without
    /// parameters; the interface itself fixes no order of calls.
    /// </summary>
    public interface IProtocol
    {
        bool IsClosed { get; }
        void HandleEvents();
    }

    public delegate bool OnBeforeRedirectionDelegate(HTTPRequest originalRequest, HTTPResponse response, Uri redirectUri);
    /// <summary>
    /// Download progress passes its counts as int, while OnUploadProgressDelegate uses long, so one
    /// method cannot serve as the handler for both.
    /// </summary>
    public delegate void OnDownloadProgressDelegate(HTTPRequest originalRequest, int downloaded, int downloadLength);
    public delegate void OnHeaderEnumerationDelegate(string header, List<string> values);
    public delegate void OnRequestFinishedDelegate(HTTPRequest originalRequest, HTTPResponse response);
    public delegate void OnUploadProgressDelegate(HTTPRequest originalRequest, long uploaded, long uploadLength);

    public enum SupportedProtocols
    {
        Unknown,
        HTTP,
        WebSocket,
        ServerSentEvents,
    }
}

namespace BestHTTP.Authentication
{
    public enum AuthenticationTypes
    {
        Unknown,
        Basic,
        Digest,
    }
}

namespace BestHTTP.Decompression.Zlib
{
    internal enum BlockState
    {
        NeedMore,
        BlockDone,
        FinishStarted,
        FinishDone,
    }

    public enum CompressionMode
    {
        Compress,
        Decompress,
    }

    public enum CompressionStrategy
    {
        Default,
        Filtered,
        HuffmanOnly,
    }

    internal enum DeflateFlavor
    {
        Store,
        Fast,
        Slow,
    }

    public enum FlushType
    {
        None,
        Partial,
        Sync,
        Full,
        Finish,
    }

    /// <summary>
    /// The three flavors are set explicitly to consecutive values from 1950. No member is 0, so
    /// default(ZlibStreamFlavor) matches none of them.
    /// </summary>
    internal enum ZlibStreamFlavor
    {
        ZLIB = 1950,
        DEFLATE = 1951,
        GZIP = 1952,
    }
}

namespace BestHTTP.Extensions
{
    public interface IHeartbeat
    {
        void OnHeartbeatUpdate(TimeSpan dif);
    }
}

namespace BestHTTP.Forms
{
    public enum HTTPFormUsage
    {
        Automatic,
        UrlEncoded,
        Multipart,
        Unity,
    }
}

namespace BestHTTP.Logger
{
    /// <summary>
    /// Ordered from All at 0 to None at 5, so numeric comparison ranks the levels in the listed
    /// order.
    /// </summary>
    public enum Loglevels
    {
        All,
        Information,
        Warning,
        Error,
        Exception,
        None,
    }
}

namespace BestHTTP.ServerSentEvents
{
    /// <summary>
    /// Shares its name with the OnErrorDelegate in BestHTTP.SignalR. They are distinct types in
    /// different namespaces, so a file importing both must qualify the name.
    /// </summary>
    public delegate void OnErrorDelegate(EventSource eventSource, string error);
    public delegate void OnEventDelegate(EventSource eventSource, Message message);
    public delegate void OnGeneralEventDelegate(EventSource eventSource);
    public delegate void OnMessageDelegate(EventSource eventSource, Message message);
    public delegate bool OnRetryDelegate(EventSource eventSource);
    public delegate void OnStateChangedDelegate(EventSource eventSource, States oldState, States newState);

    public enum States
    {
        Initial,
        Connecting,
        Open,
        Retrying,
        Closing,
        Closed,
    }
}

namespace BestHTTP.SignalR
{
    /// <summary>
    /// Initial is 0, so a zeroed or unset field of this type reads as Initial.
    /// </summary>
    public enum ConnectionStates
    {
        Initial,
        Authenticating,
        Negotiating,
        Connecting,
        Connected,
        Reconnecting,
        Closed,
    }

    public enum MessageTypes
    {
        KeepAlive,
        Data,
        Multiple,
        Result,
        Failure,
        MethodCall,
        Progress,
    }

    public delegate void OnClosedDelegate(Connection connection);
    public delegate void OnConnectedDelegate(Connection connection);
    /// <summary>
    /// Distinct from the ServerSentEvents OnErrorDelegate of the same name; this one passes a
    /// Connection instead of an EventSource.
    /// </summary>
    public delegate void OnErrorDelegate(Connection connection, string error);
    public delegate void OnNonHubMessageDelegate(Connection connection, object data);
    public delegate void OnPrepareRequestDelegate(Connection connection, HTTPRequest req, RequestTypes type);
    public delegate void OnStateChanged(Connection connection, ConnectionStates oldState, ConnectionStates newState);

    /// <summary>
    /// Backed by byte; Protocol_2_0 is 0 and the default.
    /// </summary>
    public enum ProtocolVersions : byte
    {
        Protocol_2_0,
        Protocol_2_1,
        Protocol_2_2,
    }

    /// <summary>
    /// Used as the last parameter of OnPrepareRequestDelegate and of
    /// IAuthenticationProvider.PrepareRequest, so a handler can tell which kind of request it is
    /// preparing.
    /// </summary>
    public enum RequestTypes
    {
        Negotiate,
        Connect,
        Start,
        Poll,
        Send,
        Reconnect,
        Abort,
        Ping,
    }

    public enum TransportTypes
    {
        WebSocket,
        ServerSentEvents,
        LongPoll,
    }
}

namespace BestHTTP.SignalR.Authentication
{
    /// <summary>
    /// Implementers expose two events, a flag saying whether pre-authentication is required, and
    /// two methods. The failure event's delegate, declared below, passes the provider and a reason
    /// string.
    /// </summary>
    public interface IAuthenticationProvider
    {
        event OnAuthenticationSuccededDelegate OnAuthenticationSucceded;
        event OnAuthenticationFailedDelegate OnAuthenticationFailed;
        bool IsPreAuthRequired { get; }
        void StartAuthentication();
        void PrepareRequest(HTTPRequest request, RequestTypes type);
    }

    public delegate void OnAuthenticationFailedDelegate(IAuthenticationProvider provider, string reason);
}
