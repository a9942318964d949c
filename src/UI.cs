/*
 * Stores the text paths of UI assets in public static string fields, so other code can name an
 * asset by a field instead of a literal. A nested DragItem class holds a second group of paths
 * apart from the outer panel paths. None of the fields is readonly, so a value assigned anywhere
 * is what every later reader sees. The class also keeps four layer values in Layer: GetLayer
 * chooses one for a PANEL_ID by comparing it against marker members of that enum, and returns
 * int.MinValue past the last band. IsSameLayer compares two ids through GetLayer, and
 * IsSystemScene sorts a SceneId by checking it against a fixed list of five scenes.
 */
using UnityEngine;

/// <summary>
/// 路径位置，层级都放在这下面
/// 这个类的目的主要是解决加载的时候的资源的一部分问题：资源路径问题
/// </summary>
public class UI
{
    /// <summary>
    /// Starts at Vector3.zero. Because it is a mutable static, the value written by one caller is
    /// what every other reader gets until someone writes it again.
    /// </summary>
    public static Vector3 sv_PosSelectSoulModulePanle = Vector3.zero;
    /// <summary>
    /// Shares its name suffix with the position above. Both stay zero until some caller assigns
    /// them, and nothing in this class reads either one.
    /// </summary>
    public static Vector2 sv_offsetSelectSoulModulePanle = Vector2.zero;

    /// <summary>
    /// 层级
    /// </summary>
    public static int[] Layer = new int[]
    {
        100, //可能会不止10层，但是不到20层
        200, //如果层数越来越多，目前无法确定会变成多少，有些UI在转的时候会提交
        250,
        300
    };

    /// <summary>
    /// 2d 玩家标记UI
    /// </summary>
    public static string _2DUIPath = "UI/2DUI";
    /// <summary>
    /// The four panel names that follow carry no folder prefix, so callers have to supply the
    /// folder themselves.
    /// </summary>
    public static string systemCommonPanelPath = "UI/PublicPanel";
    /// <summary>
    /// Only the string value decides which asset is named. Renaming one of these fields changes no
    /// asset, but editing its text does.
    /// </summary>
    public static string RewardPanel = "huodewupinjiemian";
    public static string RoleLevelChangeTipPanel = "LevelUpTipPanel";
    public static string GetSoulPanel = "GetSoulPanel";
    public static string UnLockChapterPanel = "UnLockChapter";

    /// <summary>
    /// Writes out the systemCommonPanelPath folder in full instead of building on that field, so
    /// editing systemCommonPanelPath leaves this path unchanged.
    /// </summary>
    public static string ReminderPanelPath = "UI/PublicPanel/ReminderPanel";

    /// <summary>
    /// These two are the two root folders. DragItem.battlePrePath is this battle root with
    /// "/DragItem" added, and DragItem.prePath is the UI root extended the same way, but each
    /// stores its full text rather than being built from these fields.
    /// </summary>
    public static string battlePanelPath = "battle/UI";
    public static string systemPanelPath = "UI";
    /// <summary>
    /// Unlike most panel paths further down, this one keeps the "UI/" root in its text.
    /// </summary>
    public static string JuqingPath = "UI/Juqing/juqing";
    /// <summary>
    /// A nested static holder, reached as UI.DragItem.name. It shares no state with the outer
    /// fields; it only groups a second set of path strings.
    /// </summary>
    public class DragItem
    {
        /// <summary>
        /// commonPrePath sits one folder below prePath, which is "UI/DragItem" with "/Public"
        /// added.
        /// </summary>
        public static string commonPrePath = "UI/DragItem/Public";
        public static string MilitaryArrWinItemPanle = "MilitaryArrWinItemPanel";
        //奖励物品 道具框
        public static string daojukuang_list = "DropItemPanelListGrid";
        /// <summary>
        /// Differs from daojukuang_list only by the V2 suffix in both the field and the asset name.
        /// The two stay separate, so each caller picks one by field.
        /// </summary>
        public static string daojukuang_list_v2 = "DropItemPanelListGridV2";
        public static string daojukuang = "DropItemGridTiny";
        public static string daojukuang_suipian = "suipian";
        public static string daojukuang_level = "Level";
        /// <summary>
        /// Points into LoginPanel, the folder used by the outer class's login panels, even though
        /// it is kept in DragItem.
        /// </summary>
        public static string buttonTagItem = "LoginPanel/ButtonTagItem";
        public static string prePath = "UI/DragItem";
        /// <summary>
        /// The three VipPanel entries use a folder spelled "VipPanel", while the outer VipPanel
        /// field points into "VIPPanel". The two strings differ in letter case.
        /// </summary>
        public static string vipPanel_dropItemRow = "VipPanel/itemRow";
        public static string vipPanel_dropItem = "VipPanel/itemIcon";
        public static string vipPanel_desc = "VipPanel/vip_privilege";
        /// <summary>
        /// These three use the fuli/jijin folder. The outer WEALPANEL_JiJin paths use the same
        /// folder name but start with an upper-case "Fuli".
        /// </summary>
        public static string wealUnitPanel = "fuli/jijin/wealUnitPanel";
        public static string aledayBugPanel = "fuli/jijin/lingquJJ";
        public static string goumaiJJ = "fuli/jijin/goumaiJJ";


        /// <summary>
        /// Every path from here through carnivalFinalRewardItem carries the full "UI/Fuli" root,
        /// unlike the shorter relative entries above.
        /// </summary>
        public static string Bonus_OnlineGiftItem = "UI/Fuli/bonus_onlineGiftItem";
        public static string Bonus_SevenDaysItem = "UI/Fuli/Bonus_SevenDaysItem";
        public static string Bonus_LevelUpItem = "UI/Fuli/Bonus_LevelUpItem";

        public static string actExpenseGift = "UI/Fuli/ActExpenseGiftItemPanel";
        public static string actLimitedBuyItem = "UI/Fuli/LimitedBuyItem";
        public static string actLimitedTimeExchangeItem = "UI/Fuli/timeExchangePanelItem";
        public static string actRechargeAndExpenseGiftItem = "UI/Fuli/ActRechargeGiftItemPanel";

        public static string growUpFund = "UI/Fuli/growUpFundItem";
        public static string dailyRecharge = "UI/Fuli/dailyRechargeItem";
        public static string accumulativeRecharge = "UI/Fuli/accumulativeRechargeItem";

        public static string carnivalRewardItem = "UI/Fuli/CarnivalRewardItem";
        
        //最终的奖励
        public static string carnivalFinalRewardItem = "UI/Fuli/zuizhongjiangliItem";

        //登录界面

        public static string CurServerGroupUnit = "LoginPanel/CurServerGroupUnit";
        public static string CurServerUnit = "LoginPanel/CurServerUnit";

        //商城，货币位置
        public static string blackStoreItem_shu = "shangcheng/blackStoreItem_shu";
        /// <summary>
        /// Black, arena, tower and huoxingkeji stores each have a plain entry and an _shu variant.
        /// morraStoreItem and guildStoreItem have only the plain one.
        /// </summary>
        public static string blackStoreItem = "shangcheng/blackStoreItem";
        public static string arenaStoreItem_shu = "shangcheng/arenaStoreItem_shu";
        public static string arenaStoreItem = "shangcheng/arenaStoreItem";
        public static string towerStoreItem_shu = "shangcheng/towerStoreItem_shu";
        public static string towerStoreItem = "shangcheng/towerStoreItem";
        public static string huoxingkejiStoreItem_shu = "shangcheng/huoxingkejiStoreItem_shu";
        public static string huoxingkejiStoreItem = "shangcheng/huoxingkejiStoreItem";
        public static string morraStoreItem = "shangcheng/morraStoreItem";
        public static string guildStoreItem = "shangcheng/guildStoreItem";

        //任务
        public static string DailyTaskItem = "renwutiao/DailyTaskItem";
        public static string ArchiveItem = "renwutiao/ArchiveItem";

        //邮件

        public static string mailItem = "UI/Youjian/mailItem";
        public static string mailGetAllAttachItem = "UI/Youjian/mailGetAllAttachItem";

        //新的背包界面接口

        public static string daojuItem_row = "genaku/huoxingkeji/Grid";
        /// <summary>
        /// daojuItem_row points one level deeper, into genaku/huoxingkeji, than the item entries
        /// that follow, which sit directly in genaku.
        /// </summary>
        public static string daojuItem = "genaku/daoju_item";
        public static string zhuangbeiItem = "genaku/equip_item";
        public static string buJianItem = "genaku/bujian_item";
        public static string tuzhiItem = "genaku/tuzhi_item";

        //竞技界面

        public static string ArenaScene_ArenaUnit = "jingji/duishou";

        //精灵相关
        public static string mSoulSkillGrid = "jiniang/jineng";

        public static string mSoulJingYanYaoShui = "jiniang/JingYanYaoShuiItem";

        public static string mSoulEquipReplaceItem = "jiniang/equipReplaceItem";

        //精灵战列舰相关


        public static string ShipShowGrid = "Mujian/mujianShowLihui";

        public static string ShipSkillGridRow = "Mujian/heng1";
        public static string ShipSkillGrid = "Mujian/mujianjineng";

        public static string ShipGrid = "Mujian/mujianLihui";
        public static string ShipSkillDetailGridRow = "Mujian/Grid";
        public static string ShipSkillDetailGrid = "Mujian/shipSkillK";
        public static string ShipEquipDeBuffGrid = "Mujian/shipDebuff";
        public static string ShipEquipDeBuffGridTip = "Mujian/shipBuffData";
        public static string ShipEquipItem = "MujianEquip/ShipEquipItem";
        public static string ShipEquipItemSelect = "MujianEquip/ShipEquipSelectGrid";
        public static string ShipEquipItem_HeCheng = "MujianEquip/ShipEquipItem_HeCheng";
        public static string ShipEquipItem_Arrow = "MujianEquip/ShipEquipItem_Arrow";
        public static string ShipEquipItem_Num = "MujianEquip/ShipEquipItem_Num";


        //战斗界面
        public static string BattleScene_Lock_EnemyPrefab = "Battle/lockenemy";
        //副本界面

        public static string BattleScene_ECTYPE_ChapterPrefab = "BattleScene/BattleScene_ECTYPE_ChapterPrefab";
        /// <summary>
        /// The ECTYPE chapter and level prefabs live in "BattleScene", while the line, common,
        /// elite, boss and select prefabs live in "Battle". Moving a prefab between the two folders
        /// means updating its string.
        /// </summary>
        public static string BattleScene_ECTYPE_LevelPrefab = "BattleScene/BattleScene_ECTYPE_LevelPrefab";
        public static string BattleScene_ECTYPE_LinePrefab = "Battle/Ectype_Line";
        public static string BattleScene_Ectype_Line_TurnGreyPrefab = "Battle/Ectype_Line_TurnGrey";
        public static string BattleScene_ECTYPE_commonPrefab = "Battle/BattleScene_ECTYPE_commonPrefab";
        public static string BattleScene_ECTYPE_elitePrefab = "Battle/BattleScene_ECTYPE_elitePrefab";
        public static string BattleScene_ECTYPE_bossPrefab = "Battle/BattleScene_ECTYPE_bossPrefab";
        public static string BATTLESCENE_SELECT_PREFAB = "Battle/Battle_Select";

        public static string BattleScene_EVENT_ChapterPrefab = "BattleScene/BattleScene_EVENT_ChapterPrefab";

        //扫荡

        public static string saoDangIndexTitlePanel = "BattleScene/SweepPanel/saoDangReward";
        public static string saoDangContentPanel = "BattleScene/SweepPanel/saoDangRewardContent";
        public static string saoDangExRewardTitlePanel = "BattleScene/SweepPanel/saoDangAddReward";
        public static string saoDangExRewardContentPanel = "BattleScene/SweepPanel/saoDangAddRewardCotent";

        //爬塔
        public static string BattleScene_TOWER_LevelPrefab = "BattleScene/BattleScene_TOWER_LevelPrefab";
        public static string BattleScene_TOWER_GetEventPanel = "BattleScene/Tower_random_event";

        //远征
        public static string BattleScene_EXPEDITION_ItemPrefab = "BattleScene/ExpeditionItem";


        //图鉴
        public static string bookItem_row = "tujian/Grid";
        /// <summary>
        /// Uses the same pairing as the bag entries: a Grid path for the row, next to the path for
        /// the single cell.
        /// </summary>
        public static string bookItem = "tujian/tujianK";
        

        //签到
        public static string signItem = "Fuli/qiandao/qiandaokuang";
        //聊天
        public static string chatItem = "ChatPanel/ChatBar";
        public static string top_chat_Item = "ChatPanel/Top_Chat_Item";
        //好友
        public static string friendListItem = "Friend/friendList";
        public static string applyFriendListItem = "Friend/clearList";
        public static string addFriendListItem = "Friend/applicationList";

        public static string rankItem = "paihangbang/paihangtiao";
        public static string guildRankItem = "paihangbang/guildRankBar";


        //精灵 源石界面路径
        public static string originItem = "jiniang/originItem";

        public static string battlePrePath = "battle/UI/DragItem";
        /// <summary>
        /// From here through ReadyFightScene_SimpleSoulUnit every value is a bare asset name with
        /// no folder, unlike the folder-qualified entries earlier in DragItem.
        /// </summary>
        public static string ReadyFightScene_HeroGrid = "ReadyFightScene_HeroGridV2";
        public static string ReadyFightScene_MotherShipGrid = "ReadyFightScene_MotherShipGridV2";
        public static string EndScene_Arena_mSoulGird = "ArenaScene_Fomation_LevelUnit";
        public static string EndScene_mSoulGird = "Fomation_LevelUnit";
        public static string EndScene_mSoulEmptyItem = "tujianK2";

        public static string SoulInfoItem = "soul_info";
        public static string SoulEnemyInfoItem = "soul_enemy_info";
        
        public static string ReadyFightScene_ZhuZhengSoulGrid = "ReadyFightScene_ZhuZhengSoulGrid";
        public static string ReadyFightScene_SimpleSoulUnit = "SimpleSoul";

        //公会
        public static string guildListItem = "gonghui/guild";
        /// <summary>
        /// The guild list, member, message and resource-war entries all live in the lower-case
        /// "gonghui" folder, not in the "Guild" folder used by the outer guild panels.
        /// </summary>
        public static string memberListItem = "gonghui/chengyuanlist";
        public static string messageListItem = "gonghui/messager";
        public static string GuildResWarDefItem = "gonghui/GuildResWarDefItem";
        public static string GuildResWarItem = "gonghui/GuildResWarItem";
        public static string GuildResWarAtkItem = "gonghui/GuildResWarAtkItem";
        public static string GuildResWarHeroGrid = "gonghui/GuildResWarHeroGrid";
        //军团佣兵
        public static string MilitaryRankItemPanel = "Military/MilitaryRankItem";
        public static string MilitaryIntegralItemPanel = "Military/MilitaryIntegralItem";
    }
    //客户端启动页

    public static string ResourceUpdate = "LoginPanel/ResourceUpdatePanel";
    /// <summary>
    /// These login names carry scene and panel words joined by underscores. That text is part of
    /// the asset name, not a folder.
    /// </summary>
    public static string PlatformLoginUI = "LoginPanel/ReadyLinkPtScene_ReadyLinkPt_LoginPt";
    public static string ServerListUI = "LoginPanel/ReadyLinkGameScene_ReadyLinkGame_ServerListPanel";
    public static string SelectRoleUI = "LoginPanel/ReadyLinkGameScene_ReadyLinkGame_SelectRolePanel";

    public static string SelectRoleItem = "LoginPanel/CurRoleName";
    //登录页面，准备开始游戏的时候的提示界面

    public static string BeforeLoadingPanelAnimation = "LoginPanel/kaiguanmenFX_1";
    /// <summary>
    /// The three kaiguanmenFX assets differ only by their trailing number, which follows the
    /// before, loading and after order of the three fields.
    /// </summary>
    public static string LoadingPanel = "LoginPanel/kaiguanmenFX_2";
    public static string AfterLoadingPanelAnimation = "LoginPanel/kaiguanmenFX_3";

    public static string Common_WaitingForNetResponse = "LoginPanel/common_WaitingForNetResponse";
    public static string commonReconnectPath = "LoginPanel/common_reconnect";

    //主界面
    public static string MainScene_MainUI = "MainUI/MainUI2";
    public static string announcement = "MainUI/announcement";
    //聊天界面
    public static string ChatPanel = "ChatPanel/liaotianjiemian";
    //设置界面
    public static string SetNamePanel = "Gerenshezhi/setnamePanel";

    //VIP界面

    public static string VipPanel = "VIPPanel/VIPPanel";

    //福利界面
    public static string WEALPANEL = "Fuli/WEALPANEL";
    //签到界面
    public static string WEALPANEL_QianDao = "Fuli/qiandao/qiandaojiemian";
    public static string WEALPANEL_VipQianDao = "Fuli/qiandao/vipqiandao";
    //基金界面
    public static string WEALPANEL_JiJin = "Fuli/jijin/jijin";
    public static string WEALPANEL_JiJin_Buy = "Fuli/jijin/jijingoumaiK";
    //补给站界面
    public static string WEALPANEL_BuGei = "Fuli/bujizhan/bujizhan";

    //独立玩家福利

    //登陆送泰厄斯界面
    public static string BonusPanel = "Fuli/bonusPanel";
    public static string Bonus_OnlineGiftPanel = "Fuli/bonus_onlineGiftPan";
    public static string Bonus_SevenDaysPanel = "Fuli/bonus_7DaysPan";
    public static string Bonus_LevelUpPanel = "Fuli/bonus_levelUpPan";

    //活动相关

    //公告界面

    public static string NoticePanel = "LoginPanel/noticePanel";
    public static string ActivityPanel = "Fuli/huodongPanel";
    public static string Activity_DoublePanel = "Fuli/doublePanel";
    public static string Activity_DialPanel = "Fuli/zhuanpangPanel";
    public static string Activity_LimitedTime_Exchange = "Fuli/xianshiduihuanPanel";
    public static string Activity_LimitedTime_Buying = "Fuli/xianshimiaoshaPanel";
    public static string Activity_LimitedTime_GroupBuying = "Fuli/xianshituangouPanel";
    public static string Activity_BuyOneFreeOne = "Fuli/maiyisongyiPanel";
    /// <summary>
    /// The three recharge-gift fields are told apart only by their numeric suffix. Their asset
    /// names share no common pattern, so each must be looked up by field.
    /// </summary>
    public static string Activity_Recharge_To_Send_Gifts_1 = "Fuli/chongzhisonghaoliPanel";
    public static string Activity_Recharge_To_Send_Gifts_2 = "Fuli/nihuaqianPanel";
    public static string Activity_Recharge_To_Send_Gifts_3 = "Fuli/chongdeduo";
    public static string Activity_Fund = "Fuli/huikuiyonghu";
    public static string Activity_QiRi = "Fuli/qiridengluPanel";
    public static string Activity_UpLevel = "Fuli/upLevelPanel";
    
    //充值活动

    public static string ActivityPaymentPanel = "Fuli/disposablePanel";
    public static string ActPayment_Daily_Recharge_Gift_Panel = "Fuli/meirilibaoPanel";
    public static string ActPayment_First_Recharge_Gift_Panel = "Fuli/shouchonglibaoPanel";
    public static string ActPayment_Over_Recharge_Gift_Panel = "Fuli/chaozhilibaoPanel";
    
    //终身活动

    public static string ChargeActivityPanel = "Fuli/chargePanel";
    public static string ChargeAct_Week_Month_card = "Fuli/zhoukayuekaPanel";
    public static string ChargeAct_Grow_Up_Fund = "Fuli/UPJJPanel";
    public static string ChargeAct_Accumulat_Recharge = "Fuli/leijichongzhiPanel";
    public static string ChargeAct_Daily_Recharge = "Fuli/meirichongzhiPanel";
    
    
    public static string ChargeAct_Luck_Gift = "Fuli/xinyunlibaoPanel";
    
    //嘉年华活动
    public static string Carnival_Activity_Panel = "Fuli/CarnivalPanel";
    public static string CarnivalAct_JiaNianHua_panel = "Fuli/jianianhuaPanel";
    public static string CarnivalAct_FinalReward_panel = "Fuli/zuizhongjiangliPanel";
    //玩家登录后的签到活动
    public static string Act_Login_Reward_Panel = "Fuli/LoginRewardPanel";
    
    //商店界面
    public static string MainScene_ShopPanel = "Shangcheng/MainScene_ShopPanel";//金币商店界面
    public static string MainScene_BlackShopPanel = "Shangcheng/MainScene_BlackShopPanel";//黑市商城界面
    public static string MainScene_AreanShopPanel = "Shangcheng/MainScene_AreanShopPanel";//竞技商店界面
    public static string MainScene_TowerShopPanel = "Shangcheng/MainScene_TowerShopPanel";//爬塔商店界面
    public static string MainScene_HuoXingShopPanel = "Shangcheng/MainScene_huoxingkejiPanel";//火星科技商店界面
    public static string MainScene_MorraShopPanel = "Shangcheng/MainScene_MorraStorePanel";//通灵大冲关商店界面
    public static string MainScene_GuildShopPanel = "Shangcheng/MainScene_GuildStorePanel"; //公会商店界面
    //任务界面
    public static string MainScene_TaskPanel = "Renwu/MainScene_TaskPanel";//任务主界面
    public static string MainScene_DailyTaskPanel = "Renwu/MainScene_DailyTaskPanel";//每日任务界面
    public static string MainScene_ArchivePanel = "Renwu/MainScene_ArchivePanel";//成就任务界面
    //建造界面
    public static string MainScene_JianZaoPanel = "Jianzao/jianzaoPanel";
    public static string MainScene_SlotMachine = "Jianzao/SlotMachinePanel";
    public static string MainScene_PurChaseOne = "Jianzao/Purchase_onePanel";
    public static string MainScene_PurChaseTen = "Jianzao/Purchase_tenPanel";
    public static string MainScene_PurChaseVip = "Jianzao/Purchase_Vip_onePanel";
    public static string MainScene_JianZaoRewardPanel = "Jianzao/RewardItemShow";

    //通灵大冲关
    public static string MainScene_MORRAPANEL = "MorraUI/MorraPanel";
    public static string MainScene_MORRAPKPANEL = "MorraUI/MorraPKPanel";
    public static string MainScene_MORRA = "MorraUI/Morra";
    //邮件界面

    public static string MainScene_MailPanel = "Youjian/MainScene_MailPanel";
    public static string MainScene_MailGetAllAttachPanel = "Youjian/MainScene_MailGetAllAttach";

    //背包界面
    public static string MainScene_BagPanel = "Genaku/genakuPanel";
    public static string MainScene_ItemPanel = "Genaku/daojumianban";
    public static string MainScene_EquipPanel = "Genaku/zhuangbeimianban";
    public static string MainScene_FrgmentPanel = "Genaku/bujianmianban";
    public static string MainScene_DrawPanel = "Genaku/tuzhimianban";
    public static string MainScene_UseConfirmPanel = "Genaku/shiyongjiemian";
    public static string MainScene_SellItemPanel = "Genaku/chushoujiemian";
    public static string MainScene_HeChengConfirmPanel = "Genaku/hechengjiemian";
    //分解面板
    public static string Equip_ResolvePanel = "Genaku/fenjiemianban";
    //一键出售面板
    public static string MainScene_SellAllDaoJuItems = "Genaku/ChushouItemPanel";
    //图纸兑换面板
    public static string MainScene_DrawExchangePanel = "Genaku/DrawExchangePanel";

    //竞技界面
    public static string MainScene_ArenaPanel = "Jingji/jingjiPanel";
    public static string ArenaReportPopWindow = "Jingji/zhanbaoPanel";

    public static string Arena_Rule_Panel = "Jingji/rulePanel";
    //提示tip
    public static string ArenaTipPanel = "Paihangbang/RanktipsPanel";
    //竞技胜利界面

    public static string ArenaWinPanel = "EndScene/jingjiWinPanelV2";
    //竞技连胜提示界面
    public static string RankLevelUpTipsPanel = "Jingji/rankLevelUpTipsPanel";
    //精灵提示Tip
    public static string SoulTipPanel = "Jiniang/SoultipsPanel";

    //精灵界面
    public static string MainScene_SoulPanel = "Jiniang/jiniangjiemian";

    //精灵换装界面

    public static string MainScene_HeroDetailPanel = "Jiniang/jiniangshuxingjiemian";

    //升级界面

    public static string MainScene_UpgradeEquipPanel = "Jiniang/zhuangbeiqianghuav2";

    public static string MainScene_UpdateEquipConfimPanel = "Jiniang/qianghuachenggong";

    public static string MainScene_ReplaceEquipPanel = "Jiniang/tihuan";
    public static string NextSkillTipsPanel = "Jiniang/tipsSkill";
    /// <summary>
    /// 角色进阶确认界面
    /// </summary>
    public static string UpgradeConfirm = "Jiniang/jinjietishi";
    public static string UpgradeConfirmResult = "Jiniang/jinjiechenggong";
    /// <summary>
    /// 角色改造成功界面
    /// </summary>
    public static string ReformConfirmResult = "Jiniang/gaizaochenggong";

    /// <summary>
    /// GetSoulResPath and GetSoulPath both sit under FXV2 rather than a panel folder. Only their
    /// last path segment differs.
    /// </summary>
    public static string GetSoulResPath = "FXV2/GetSoulRes";
    //升级特效
    public static string GetSoulPath = "FXV2/GetSoul";
    public static string OriginPanel = "Jiniang/huodetujin";

    public static string GetSoulOriginPanel = "Jiniang/GetSoulOriginPanel";
    //精灵 技能界面

    public static string JiNengSoulOriginItem = "UI/Jiniang/JinengSoulOriginItem";

    //精灵战列舰

    //初始化精灵战列舰界面          

    public static string MainScene_mMotherShipInitPanel = "Mujian/mujianjiemian";

    //当前精灵战列舰详情

    public static string MainScene_mCurMotherShipPanel = "Mujian/mujian/mujian";
    /// <summary>
    /// The detail, unlock, upgrade, equipment, repair and rule panels for the ship share the nested
    /// Mujian/mujian folder. The skill panel instead sits in Mujian/jineng.
    /// </summary>
    public static string MainScene_shipSkillSlotUnLockPanel = "Mujian/mujian/unlockingTipsPanel";

    public static string MainScene_shipUpdateConditionPanel = "Mujian/mujian/shipSkillUpPanel";
    //精灵战列舰技能界面

    public static string MainScene_mMotherShipSkillPanel = "Mujian/jineng/mujianjineng";
    //打造装备界面

    public static string MainScene_zhuangBeiPanel = "Mujian/mujian/mujianzhuangpeiPanel";
    public static string MainScene_zhidaoPanel = "Mujian/mujian/mujianzhizaoPanel";

    //图纸合成界面
    public static string MainScene_singleMuJianPanel    =  "Mujian/mujian/hechengTipsPanel";

    //使用装备界面
    public static string MainScene_ShipEquipUsePanel = "Mujian/mujian/mujianzhuangbeitipsPanel";

    //装备说明界面
    public static string ShipBuffTipPanel = "Mujian/mujian/shipBUffTipsPanel";
    //维修界面
    public static string ShipRepairPanel = "Mujian/mujian/repairTipsPanel";
    //娜迦编队帮助界面
    public static string CarrierBattleRulePanel = "Mujian/mujian/CarrierBattleRule";
            
    //战斗界面

    public static string BattlePanel = "BattleScene/BattlePanel";

    //副本界面
    public static string FuBenInitPanel = "BattleScene/BATTLE_ECTYPEPanel";
    //进入副本挑战面板
    public static string EctypeChallegePanel = "BattleScene/Ectype/EctypeChallengePanel";
    //事件界面初始化
    public static string EventInitShowPanel = "BattleScene/BATTLE_EVENTPanel";
    //事件界面进入
    public static string EventChallengPanel1 = "BattleScene/Event/EventChallengPanel1";
    public static string EventChallengPanel2 = "BattleScene/Event/EventChallengPanel2";
    public static string EventChallengPanel3 = "BattleScene/Event/EventChallengPanel3";
    //开启宝箱提示框
    public static string BoxRewardTipsPanel = "BattleScene/BoxRewardTipsPanel";
    //扫荡界面
    public static string SweepPanel = "BattleScene/SweepPanel/SweepPanel";
    public static string SweepPanelV2 = "BattleScene/SweepPanel/SweepPanelV2";
    //扫荡胜利界面
    public static string SweepResultPanel = "BattleScene/SweepPanel/SweepRewardPanel";
    //爬塔界面

    public static string TowerInitShowPanel = "BattleScene/BATTLE_TOWERPanel";
    public static string BatteleScene_AreanUnitReport = "BattleScene/Tower/BatteleScene_AreanUnitReport";

            
    //爬塔胜利界面
    public static string TowerWinPanel = "EndScene/TowerWinPanelV2";
    //远征战役

    public static string ExpeditionPanel = "BattleScene/expeditionPanel";

    /// <summary>
    /// The choose-hero field right after this stores "Jiniang/jiniangjiemian", the same text as
    /// MainScene_SoulPanel, so both fields name one asset.
    /// </summary>
    public static string ExpeditionReadyPanel = "BattleScene/expeditionSelectPanel";
    //远征选择精灵
    public static string ExpeditionChooseHeroPanel = "Jiniang/jiniangjiemian";
            
    public static string ExpeditionGoBackPanel = "BattleScene/expeditionGoBack";

    //图鉴

    public static string BookPanel = "Tujian/tujianPanel";
    public static string BookPanel_gedouPanel = "Tujian/gedouPanel";
    public static string BookPanel_tujiPanel = "Tujian/tujiPanel";
    public static string BookPanel_zhuangjiaPanel = "Tujian/zhuangjiaPanel";
    public static string BookPanel_duanchengPanel = "Tujian/duanchengPanel";
    public static string BookPanel_shejiPanel = "Tujian/shejiPanel";
    public static string BookPanel_jujiPanel = "Tujian/jujiPanel";


    //图鉴精灵的详情界面

    public static string BookSoulDetialPanel = "Tujian/rolePanel";
    //图鉴精灵进阶几阶图片的界面

    public static string BookSoulBreatkDetialPanel = "Tujian/photograpPanel";

    //好友界面

    public static string FriendPanel = "Friend/friendPanel";
    public static string FriendPanel_FriendListPanel = "Friend/myfriendPanel";
    public static string FriendPanel_ApplyFriendPanel = "Friend/makefriendPanel";
    public static string FriendPanel_AddFriendPanel = "Friend/haoyoushengqingPanel";
    public static string FriendPanel_SearchFriendPanel = "Friend/findPanel";
    public static string FriendPanel_FriendInfoPanel = "Friend/chatList";

    //排行榜界面

    public static string RankPanel = "Paihangbang/paihangjiemian";
    public static string RankPanel_RealTimePanel = "Paihangbang/jingjishishiPanel";
    public static string RankPanel_MeiRiPanel = "Paihangbang/jingjimeiriPanel";
    public static string RankPanel_ZongZhanLi = "Paihangbang/zongZhanLi";
    public static string RankPanel_JiNiangZongXingShu = "Paihangbang/jiNiangXingShu";
    public static string RankPanel_GuildLevel = "Paihangbang/guildLevelRank";
    public static string RankPanel_GuildCrystal = "Paihangbang/guildCrystalRank";

    //排行榜提示信息界面

    public static string RankTipPanel = "Paihangbang/RanktipsPanel";

    /// <summary>
    /// 公会界面
    /// </summary>
    public static string GuildPanel = "Guild/GuildPanel";
    public static string Guild_noJoin_Panel = "Guild/Guild_noJoin_Panel";
    public static string Guild_mine_Panel = "Guild/Guild_mine_Panel";
    public static string Guild_Activity_Panel = "Guild/Guild_Activity_Panel";
    public static string Guild_Message_Panel = "Guild/Guild_Message_Panel";
    public static string Guild_Res_Def_Panel = "Guild/guild_def_pan";
    public static string Guild_Create_Panel = "Guild/Guild_Create_Panel";
    /// <summary>
    /// Same string as Guild_Activity_Panel, so the donate and activity fields resolve to one asset.
    /// </summary>
    public static string Guild_Donate_Panel = "Guild/Guild_Activity_Panel";
    public static string Guild_guanli_Panel = "Guild/Guild_guanli_Panel";
    public static string Guild_Member_Panel = "Guild/Guild_Member_Panel";
    public static string Guild_Member_Info_Panel = "Guild/roleDetailsPanel"; // 成员简介 
    public static string Guild_RandomList_Panel = "Guild/randomGuildPanel"; // 公会搜索的随机公会列表
    public static string Guild_Invite_Panel = "Guild/guildInvitePanel"; // 公会邀请列表 
    public static string Guild_Search_Result_Panel = "Guild/seekGuildPanel";
    public static string Guild_Emblem_Panel = "Guild/huizhangPanel";
    /// <summary>
    /// The resource-war panels sit in their own guild_res_war folder, not under Guild like the
    /// panels above them.
    /// </summary>
    public static string Guild_Res_War_Panel = "guild_res_war/guild_res_war_pan1";
    public static string Guild_Res_War_Info_Panel = "guild_res_war/guild_atc_pan";
    public static string Guild_Res_War_Choose_Hero_Panel = "guild_res_war/guild_res_war_heroSelect";
    public static string Guild_Member_Operate_panel = "Guild/OperateListPanel";

    //军团散兵
    public static string MilitarySelectPanel = "Military/MilitarySelectPanel";
    public static string MilitaryMainPanel = "Military/MilitaryMainPanel";
    public static string MilitaryRegulationPanel = "Military/MilitaryRegulationPanel";
    public static string MilitarySelectPkHeroPanel = "Military/MilitarySelectPkHeroPanel";
    public static string MilitaryTipsPanel = "Military/MilitaryTipsPanel";
    public static string MilitaryRankPanel = "Military/MilitaryRankPanel";

    /// <summary>
    /// 修改头像界面
    /// </summary>
    public static string HeadPortraitPanel = "UI/Gerenshezhi/touxiangtiaoK";

    public static string MilitaryWinPanel = "EndScene/MilitaryWinPanel";

            
    //战斗准备界面

    public static string ChangeGirlPanel = "ReadyFightScene/ChangeGirl";

    /// <summary>
    /// The hero, ship, defence and tower-garrison selection panels share the ReadyFightScene
    /// folder. Several of them carry a V2 suffix in the asset name.
    /// </summary>
    public static string SelectHeroPanel = "ReadyFightScene/SelectHeroPanelV2";

    public static string CarrierBattleResultsPanel = "ReadyFightScene/CarrierBattleResultsPanel";

    public static string SelectMotherShipPanel = "ReadyFightScene/SelectMotherShipPanelV2";
            

    //爬塔驻守配置界面
    public static string Towerp_zhuzhanPanel = "ReadyFightScene/Towerp_zhuzhanPanel";

    //设置防守阵容界面
    public static string ToSaveDefendMatrix_SelectHerosPanel = "ReadyFightScene/ToSaveDefendMatrix_SelectHerosPanelV2";

    //精灵战列舰的战斗界面

    public static string ShipBattlePanel = "Mujian/mujian/shipBattlePanel";

    //战斗界面
    public static string FightControlPanel = "FightScene/FightControlPanelV2";

    //精灵战列舰相关

    public static string MotherShipPanel = "FightScene/MotherShipPanelV2";
            
    //预览界面

    public static string ReadyToCarrierBattleInfoPanel = "FightScene/ReadyToCarrierBattleInfoPanel";

    //战斗胜利界面

    public static string WinPanel = "EndScene/WinPanelV2";

    public static string WinLihuiPanel = "EndScene/WinLihuiPanel";

    //战斗失败界面

    public static string LosePanel = "EndScene/LosePanelV2";




    public static string BatteleDialogPanel = "BattleScene/Boss_dialog";



    /// <summary>
    /// The resource-war fight and result panels live in GuildBattle, a different folder from the
    /// guild_res_war selection panels above.
    /// </summary>
    public static string GuildResWarFightPanel = "GuildBattle/GuildFightPanel";
    public static string GuildResWarResultPanel = "GuildBattle/guild_res_war_results";




    /// <summary>
    /// All the boss panels share the lower-case "boss" folder.
    /// </summary>
    public static string BossFightPanelV2        =  "boss/BossFightPanelV2";

    public static string BossSelectHeroPanelV2 = "boss/BossSelectHeroPanelV2";

    public static string BossRulePanel = "boss/BossRulePanel";
    public static string BossBuyMoralePanel = "boss/shiqi";
    public static string BossAwardPanel = "boss/choujiangPanel";

    public static string BossTimePanel = "boss/BossTimePanel";
    public static string BossOverPanel = "boss/jiesu";
    public static string BossLotteryPanel = "boss/BossLotteryPanel";
    public static string BossTalkDialogPanel = "boss/BossTalkDialogPanel";
    public static string BossRankPanel = "boss/BossRankPanel";
    public static string BossLotteryDescPanel = "boss/BossLotteryDescPanel";
    public static string BossWeakenPanel = "boss/BossWeakenPanel";


    /// <summary>
    /// The battle guide panels sit in "Fguide", while the general guide panels just below sit in
    /// "Guide". The two folders are distinct strings.
    /// </summary>
    public static string BatteleGuideTipPanel = "Fguide/guide_panelBig";
    public static string BatteleGuideMotherShipSkillPanel = "Fguide/motherShipSkillGuide";
    public static string BattleGetSoulPanel = "Fguide/tishikuang";
    public static string GuideTipPanel = "Guide/GuideTipPanel";
    public static string GuideCLICKPanel = "Guide/GuideClickPanel";
    public static string SkipGuidePanel = "Guide/SkipGuidePanel";

    /// <summary>
    /// 得到层级
    /// </summary>
    /// <param name="panelId"></param>
    /// <returns></returns>
    public static int GetLayer(PANEL_ID panelId)
    {
        // Panel ids map to layers by range, bounded by the marker members Layer100 (29), Layer200
        // (120), Layer250 (123) and Layer300 (172): ids 0 to 28 get Layer[0] (100), 29 to 119 get
        // Layer[1] (200), 120 to 122 get Layer[2] (250), and 123 to 171 get Layer[3] (300). A panel
        // belongs to the band before the next marker after it in the enum. A negative id cast to
        // PANEL_ID is also below Layer100 and lands on layer 100.
        if (panelId < PANEL_ID.Layer100)
        {
            // The element is read from Layer on every call, not stored, so a value reassigned in
            // the public Layer array changes the result for every id in that band. GetLayer
            // indexes Layer[0] through Layer[3], so the array needs at least four elements.
            return Layer[0]; // 100
        }
        //这个时候是< 120
        else if (panelId < PANEL_ID.Layer200)
        {
            // Enum comparisons use the underlying numeric values, so a marker member falls into
            // the band above it. For example, Layer100 is not below Layer100 but is below
            // Layer200, so GetLayer(PANEL_ID.Layer100) returns Layer[1].
            return Layer[1]; // 200
        }
        //这个时候是< 123
        else if (panelId < PANEL_ID.Layer250)
        {
            // Only ids from Layer200 up to, but not including, Layer250 reach this branch. Panels
            // added between those two markers get the third layer.
            return Layer[2]; // 250
        }
        //这个时候是< 172
        else if (panelId < PANEL_ID.Layer300)
        {
            // Ids 123 to 171 return 300. Layer300 (172) and any larger value fall through to
            // int.MinValue.
            return Layer[3]; // 300
        }
        //超出界限就返回最小值
        return int.MinValue;
    }

    /// <summary>
    /// Equality is judged by the layer value, not by band. If two elements of Layer were assigned
    /// the same number, panels from both bands would count as the same layer.
    /// </summary>
    public static bool IsSameLayer(PANEL_ID id1, PANEL_ID id2)
    {
        //相同的层级

        int layer1 = GetLayer(id1);
        // An out-of-range id is only logged. The method keeps going and compares the sentinel, so
        // a result is still returned.
        if (layer1 == int.MinValue)
        {
            Debug.LogError("this ?!");
        }

        // Each id is looked up on its own. If one id is out of range and the other maps to a real
        // layer, int.MinValue is compared with a layer such as 100, and the result is false.
        int layer2 = GetLayer(id2);
        if (layer2 == int.MinValue)
        {
            Debug.LogError("this ?!");
        }

        // When both ids are out of range, both give int.MinValue and compare equal, so the method
        // returns true after logging twice. An id in the first band and one in the second give 100
        // and 200, so the result is false.
        if (layer1 == layer2)
        {
            return true;
        }
        return false;
    }


    /// <summary>
    /// 当前场景是不是需要遮罩其他系统界面
    /// </summary>
    /// <param name="sceneId"></param>
    /// <returns></returns>
    public static bool IsSystemScene(SceneId sceneId)
    {
        // Returns false for exactly these five scenes and true for every other SceneId value,
        // including a number cast to SceneId with no declared member. Another scene that should
        // count as non-system needs its own clause here.
        return sceneId != SceneId.ReadyFightScene &&
               sceneId != SceneId.FightScene &&
               sceneId != SceneId.EndScene &&
               sceneId != SceneId.BossReadyFightScene &&
               sceneId != SceneId.GuildReadyFightScene;
    }
}
