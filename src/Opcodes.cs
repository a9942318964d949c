/*
 * Defines the integer message codes that tag each message between this client and its server,
 * grouped by game feature. Each code is a compile-time constant, so callers compare or switch on
 * it directly without an instance. Requests sent from the client sit in the first section and
 * mostly run from 1 to 1018. Replies and server pushes sit in the second section and mostly run
 * from 2001 to 3022. Nearly every reply equals its request plus 2000, so a reply can be paired
 * with its request by value even where the two names are spelled differently.
 */
using UnityEngine;
/// <summary>
/// Holds only public const int fields and no methods or state, so it is read as Opcodes.NAME. C#
/// copies a const's value into every assembly that reads it when that assembly is compiled, so
/// changing a number here needs all users rebuilt. Values can serve as switch case labels, and two
/// labels with the same value in one switch do not compile. Within each direction, every value in
/// this class is distinct, and that uniqueness has to hold for any new code.
/// </summary>
public class Opcodes
{
    //========================
    // Client To Server
    //========================
    public const int REQUEST_LOGIN_MSG = 1;     // 登录
    /// <summary>
    /// Pairs with RESPONSE_CREATE_ROLE at 2002. This follows the rule used across the class: reply
    /// = request + 2000, so 2 + 2000 = 2002.
    /// </summary>
    public const int REQUEST_CREATE_ROLE  = 2;  // 创建角色

    /// <summary>
    /// Role codes run from 10 to 23 with 11 left unused. Their replies run from 2010 to 2023 at the
    /// same +2000 offset, so 17 (change name) is answered by 2017.
    /// </summary>
    public const int REQUEST_ROLE_INFO = 10;        // 请求角色信息
    public const int REQUEST_BUYENERGY = 12;        // 请求购买体力
    public const int REQUEST_HEADFRAME = 13;        // 请求头像框
    public const int REQUEST_USECDKEY = 14;         // 请求使用CDKEY
    public const int REQUEST_CACHE = 15;            // 请求零时数据
    public const int REQUEST_BUYGOLD = 16;          // 请求购买金币
    public const int REQUEST_CHANGENAME = 17;       // 请求改变角色名字
    public const int REQUEST_CHANGEAVATAR = 18;     // 请求改变角色头像
    public const int REQUEST_SaveGuideStepRequest = 19;       // 请求保存引导步骤
    public const int REQUEST_MANU = 20;             // 请求改变角色制造点
    /// <summary>
    /// These three codes have no descriptive comment. They are matched by value to
    /// RESPONSE_SPLITMANU, RESPONSE_RECOVERYMANU and RESPONSE_GETMANU (2021, 2022, 2023).
    /// </summary>
    public const int REQUEST_SPLITMANU = 21;
    public const int REQUEST_RECOVERYMANU = 22;
    public const int REQUEST_GETMANU = 23;

    /// <summary>
    /// Item codes 30 to 32 pair with 2030 to 2032.
    /// </summary>
    public const int REQUEST_USEITEM = 30;          // 请求使用道具
    public const int REQUEST_SELLITEM = 31;         // 请求卖出道具
    public const int REQUEST_USEENERGY = 32;        // 请求使用体力

    /// <summary>
    /// Chat uses 40, 41 and 43 but not 42. The value 2042 in the reply section is NOTIFY_CHAT, a
    /// message the client receives without asking for it, so no request needs the slot 42.
    /// </summary>
    public const int REQUEST_CHAT = 40;             // 聊天请求
    public const int REQUEST_CHATMSG = 41;          // 聊天请求
    public const int REQUEST_GETCHATCACHE = 43;     // 获得聊天缓存信息

    /// <summary>
    /// Formation, equipment and soul codes run from 50 to 58 without gaps. Replies 2050 to 2058
    /// keep the +2000 offset, even though RESPONSE_UPEQUIPLV is named differently from
    /// REQUEST_UPEQUIPLVR.
    /// </summary>
    public const int REQUEST_SAVEMATRIX = 50;       // 保存阵形
    public const int REQUEST_DRESSEQUIP = 51;       // 穿戴装备
    public const int REQUEST_UPEQUIPLVR = 52;       // 装备升级
    public const int REQUEST_UPSOULLV = 53;         // 魂印升级
    public const int REQUEST_STRENGSOUL = 54;       // 魂印强化
    public const int REQUEST_REMOULDSOUL = 55;      // 魂印重铸
    public const int REQUEST_FashionSoul = 56;      // 魂印时装
    public const int REQUEST_CREATESOUL = 57;      // 创建魂印

    public const int REQUEST_SOULSKILLUP = 58;  // 魂印技能强化
    /// <summary>
    /// The one-key codes sit at 900 to 902, far from the equipment block at 50. The +2000 rule
    /// still holds: their replies are 2900 to 2902.
    /// </summary>
    public const int REQUEST_ONEKEYDRESS = 900;     //一键穿戴
    public const int REQUEST_ONEKEYSTRENTH = 901;   //一键强化
    public const int REQUEST_ONEKEYREMOVE = 902;    //一键卸装
    /// <summary>
    /// These three codes have no descriptive comment. They take 920 to 922 and are answered by 2920
    /// to 2922.
    /// </summary>
    public const int REQUEST_REFACTOR_PREPARED = 920;    
    public const int REQUEST_REFACTOR = 921;    
    public const int REQUEST_REFACTOR_RESET = 922;    


    /// <summary>
    /// The order in the source is not numeric: 62 is listed before 60, 61, 63 and 64. Only the
    /// value reaches the wire, so the order of declarations does not matter.
    /// </summary>
    public const int Request_BattleFinish = 62;                 // 请求战斗结果
    public const int Request_RecChapterStarReward = 60;         // 请求领取章节星数奖励
    public const int Request_AtkEctype = 61;                    // 请求挑战副本
    public const int Request_SweepEctype = 63;                  // 请求扫荡副本
    public const int Request_ResetEctypeAtkNum = 64;            // 请求重置副本挑战次数
    /// <summary>
    /// The robot-enemy fetch for the dungeon mode is 65, answered by 2065. Similar enemy fetches
    /// exist at 84, 99, 507 and 801.
    /// </summary>
    public const int REQUEST_GET_ECTYPE_ENEMY = 65;             // 请求副本战斗机器人

    /// <summary>
    /// Arena codes use 70, 73 and 75 to 79. The values 71, 72 and 74 are not defined in either
    /// direction.
    /// </summary>
    public const int Request_GetArenaMain = 70;                // 请求获取竞技场界面
    public const int Request_AtkArena = 73;                     // 请求挑战竞技场
    public const int Request_GetArenaStore = 75;                // 查看商店
    public const int Request_BuyArenaStore = 76;                // 购买商店的物品
    public const int Request_SaveDefMatrix  = 77;                // 保存防御阵形
    public const int Request_BuyArenaAtkNum = 78;               // 请求购买竞技场攻击次数
    public const int Request_ClearArenaAtkCd = 79;              // 请求清除竞技场cd
    /// <summary>
    /// These two arena codes take 800 and 801, outside the 70s block. Their replies are 2800 and
    /// 2801, so search by value rather than by position.
    /// </summary>
    public const int Request_GetArenaTitleReward = 800;             // 领取成就(称号)奖励
    public const int REQUEST_GET_ARENA_ENEMY = 801;              // 请求机器人

    public const int Request_GetEventMain = 80;                 // 请求获取活动界面
    public const int Request_BuyEventAtkNum = 81;               // 请求购买活动次数
    public const int Request_AtkEvent = 82;                     // 请求挑战活动副本
    public const int Request_SweepEvent = 83;                   // 请求扫荡活动副本
    /// <summary>
    /// The name REQEUST_GET_EVENT_ENEMY is used exactly as declared. Any reference must match its
    /// spelling. Its reply is RESPONSE_GET_EVENT_ENEMY at 2084.
    /// </summary>
    public const int REQEUST_GET_EVENT_ENEMY = 84;              // 获取军团活动挑战对象
    public const int REQUEST_OPEN_BOX = 85;                     // 打开宝箱

    /// <summary>
    /// Tower codes cover 90 to 99. Codes 94 and 95 are declared further down, just after the
    /// expedition codes.
    /// </summary>
    public const int Request_GetTowerMain = 90;                 // 请求获取爬塔界面
    public const int Request_AtkTower = 91;                     // 请求挑战爬塔战斗
    public const int Request_RecTowerReward = 92;               // 请求领取爬塔奖励
    public const int Request_ResetTower = 93;                   // 请求重置爬塔
    public const int Request_RecTowerEvent = 96;                // 请求领取爬塔事件
    /// <summary>
    /// The difficulty and cheer-list requests have no comment here. Their replies, 2097 and 2098,
    /// do have comments.
    /// </summary>
    public const int Request_ModifyDifficulty = 97;
    public const int Request_GetCheerList = 98;
    public const int REQUEST_GET_TOWER_ENEMY = 99;              // 请求爬塔战斗机器人

    /// <summary>
    /// Expedition codes 280 to 283 are placed among the tower codes, but their values belong to the
    /// 280s. Replies are 2280 to 2283.
    /// </summary>
    public const int Request_ChangeSoulBattleState = 280;       // 上下阵修改
    public const int Request_StartExpedition = 281;             // 开始探险
    public const int Request_CompleteExpedition = 282;          // 完成探险
    public const int Request_CancelExpedition = 283;            // 取消探险
    /// <summary>
    /// These two tower store codes take 94 and 95, which fill the gap left between 93 and 96 above.
    /// </summary>
    public const int REQUEST_GETTOWERSTORE = 94;                // 获取爬塔商店
    public const int REQUEST_BUYTOWERSTORE = 95;                // 购买爬塔商店兑换物品
    
    /// <summary>
    /// Ship codes run from 100 to 108 without gaps, and their replies are 2100 to 2108.
    /// </summary>
    public const int REQUEST_SHIPONBATTLE = 100;                // 飞船上下阵
    public const int REQUEST_UPSHIPSKILL = 101;					 // 爆点技能升级
    public const int REQUEST_UnLockShipSkillSlot = 102;         // 爆点技能解锁
    public const int REQUEST_CREATESHIP = 103;                  // 建造/获取飞船
    public const int REQUEST_USESHIPSKILL = 104;                // 使用飞船技能
    public const int REQUEST_UpdateShip = 105;                // 飞船升级
    public const int Request_RepairShipDurable = 106;				 //零件修复
    public const int Request_DressShipEquip = 107;				 // 穿戴商船装备
    public const int Request_MakeShipEquip = 108;				 // 制造商船装备

    /// <summary>
    /// Mail codes are 110 to 113. Code 113 has no comment and is answered by 2113.
    /// </summary>
    public const int REQUEST_GETMAILLIST = 110;                     // 请求邮件列表
    public const int REQUEST_READMAIL = 111;                        // 请求阅读邮件
    public const int REQUEST_RECMAILREWARD = 112;                   // 请求领取邮件奖励
    public const int REQUEST_REMOVENOREWARDMAIL = 113;

    /// <summary>
    /// VIP store and related codes are 120 to 123, answered by 2120 to 2123.
    /// </summary>
    public const int REQUEST_GETVIPSTORElIST = 120;                 // 请求vip福利商店
    public const int REQUEST_BUYVIPSTORE = 121;                     // 购买vip福利商店
    public const int REQUEST_GETGUNDAM = 122;                       // 领取话费支持奖励
    public const int REQUEST_BUYGUN = 123;                          // 购买话费

    /// <summary>
    /// Sign-in, store, fund, card, energy and task codes run from 130 to 141 with 136 unused. Each
    /// reply keeps the +2000 offset, so 141 is answered by 2141.
    /// </summary>
    public const int REQUEST_SIGNIN = 130;                          // 请求签到
    public const int REQUEST_GETBLACKSTORE = 131;                   // 请求黑市商店
    public const int REQUEST_BUYBLACKSTORE = 132;                   // 兑换黑市商店
    public const int REQUEST_BUYGROWFUND = 133;                     // 请求购买基金
    public const int REQUEST_RECGROWFUND = 134;                     // 领取基金
    public const int REQUEST_RECGROWLEVEL = 135;                    // 请求领取成长基金(等级奖励)
    public const int REQUEST_RECMONTHCARD = 137;                    // 领取月卡奖励
    public const int REQUEST_GETFREEENERGY = 138;                   // 领取免费体力数量
    public const int REQUEST_RECFREEENERGY = 139;                   // 领取免费体力
    public const int REQUEST_GETTASKLIST = 140;                     // 获取活跃任务列表
    public const int REQUEST_RECTASK = 141;                         // 领取活跃任务

    /// <summary>
    /// Recharge codes use 150 to 156 with 153 unused. The platform-specific signing and order codes
    /// 152, 154, 155 and 156 each have a matching reply from 2152 to 2156.
    /// </summary>
    public const int REQUEST_BUYRECHARGE = 150;                     // 兑换栏
    public const int REQUEST_VIPFIRST = 151;                        // 首冲信息
    public const int REQUEST_GET_UCSIGN = 152;                      // 获取uc验签
    public const int REQUEST_QQRECHARGE = 154;                      // 腾讯充值
    public const int REQUEST_GET_VIVOSIGN = 155;                    // 获取vivo验签imei
    public const int REQUEST_CREATE_AMORDER = 156;                  // 创建小米订单

    /// <summary>
    /// The hero ranking list is 160. The guild ranking lists take 238 and 239, directly after the
    /// guild block that ends at 237, and are answered by 2238 and 2239.
    /// </summary>
    public const int REQUEST_RANKLIST = 160;                        // 请求英雄榜
    public const int REQUEST_RANKLISTGUILDCRYSTAL = 238;            // 请求军团水晶榜  
    public const int REQUEST_RANKLISTGUILDLEVEL = 239;              // 请求军团等级榜

    /// <summary>
    /// Dial, online gift and timed exchange or buy codes run from 170 to 179. Their replies run
    /// from 2170 to 2179, although the reply for 170 is named RESPONSE_GET_DIALINFO.
    /// </summary>
    public const int REQUEST_GET_DIAL_INFO = 170;                   // 请求获取转盘信息
    public const int REQUEST_DIAL = 171;                            // 请求转盘
    public const int REQUEST_ONLINE_GIFT = 172;                     // 在线时长抽奖
    public const int REQUEST_GET_ALL_ACT_STATE = 173;               // 请求活动状态
    public const int REQUEST_GET_TIME_EXCHANGE = 174;               // 请求限时兑换
    public const int REQUEST_GET_TIME_EXCHANGE_ITEM = 175;          // 兑换兑换物品
    public const int REQUEST_GET_TIME_BUY = 176;                    // 请求限时抢购
    public const int REQUEST_GET_TIME_BUY_ITEM = 177;               // 兑换抢购物品
    public const int REQUEST_GET_RECHARGE_GIFT = 178;               // 请求充值抽奖
    public const int REQUEST_GET_RECHARGE_GIFT_ITEM = 179;          // 抽奖

    //消费豪礼协议
    public const int REQUEST_GET_EXPENSE_GIFT          = 300;       // 请求消费豪礼
    /// <summary>
    /// Claiming the spend gift (301) follows querying it (300). The replies are 2300 and 2301.
    /// </summary>
    public const int REQUEST_GET_EXPENSE_GIFT_ITEM     = 301;       // 请求消费豪礼领取
    //充值有礼协议
    public const int REQUEST_GET_ALL_PAYMENTACT_STATE               = 302;//获得所有充值豪礼活动状态
    /// <summary>
    /// Payment activity codes run from 302 to 306. The reply for 303 is
    /// RESPONSE_ACTPAYMENT_GET_DIALY_RECHARGE_GIFT at 2303, whose name differs from this one, so
    /// pair the two by value.
    /// </summary>
    public const int REQUEST_ACTPAYMENT_GET_DAILY_RECHARGE_GIFT     = 303;//获取每日累计豪礼奖励
    public const int REQUEST_ACTPAYMENT_GET_FIRST_RECHARGE_GIFT     = 304;//领取累计充值大礼的首冲奖励
    public const int REQUEST_ACTPAYMENT_GET_OVER_RECHARGE_GIFT      = 305;//领取疯狂返利
    public const int REQUEST_ACTPAYMENT_GET_OVER_RECHARGE_GIFT_STATE= 306;//获得充值大礼的领取情况 

    /// <summary>
    /// Boss codes run from 181 to 191. The value 180 is not a request. Its reply-side counterpart,
    /// 2180 (RESPONSE_BOSS_WORLDBOSSUNIT), is a message the client only receives.
    /// </summary>
    public const int REQUEST_BOSS_GET_BOSSMAIN = 181;               // 请求boss主界面
    public const int REQUEST_BOSS_INSPIRE = 182;                    // 请求boss鼓舞
    public const int REQUEST_BOSS_PEEK = 183;                       // 请求偷看
    public const int REQUEST_BOSS_PEEKFINISH = 184;                 // 请求偷看结束
    public const int REQUEST_BOSS_CLEARREVIVECD = 185;              // 清除cd
    public const int REQUEST_BOSS_ACCELERATIONREVIVECD = 186;       // 复活加速
    public const int REQUEST_BOSS_RETENTIONINFO = 187;              // 领取记录
    public const int REQUEST_BOSS_PICKPRIZE = 188;                  // 领取击杀奖励
    /// <summary>
    /// These three boss codes have no comment. They are answered by 2189, 2190 and 2191, and the
    /// last of those is named RESPONSE_BOSS_PickPrizeReceive in mixed case.
    /// </summary>
    public const int REQUEST_BOSS_EXIT = 189;
    public const int REQUEST_BOSS_STATEANDTIME = 190;
    public const int REQUEST_BOSS_PICKPRIZERECEIVE = 191;

    /// <summary>
    /// Codes for this mode use 210 to 214 and then jump to 218 and 219. The values 215 to 217 are
    /// defined in neither direction.
    /// </summary>
    public const int REQUEST_GET_FIST_INFO = 210;                   // 请求光心战基本信息
    public const int REQUEST_MATCH_FIST = 211;                      // 请求匹配
    public const int REQUEST_FIST = 212;							// 请求打开界面
    public const int REQUEST_ATK_FIST = 213;

    public const int REQUEST_GET_FIST_OPEN_STATE = 214;
    public const int REQUEST_GET_FIST_STORE = 218;           //兑换商店物品
    public const int REQUEST_BUY_FIST_STORE = 219;			// 兑换商店购买物品
    /// <summary>
    /// Union store codes 261 to 263 sit apart from the guild block at 220 to 237. The two codes
    /// that follow extend the same run to 265.
    /// </summary>
    public const int REQUEST_GET_UNION_STORE = 261;			// 军团商店
    public const int REQUEST_BUY_UNION_STORE = 262;			// 购买军团商品
    public const int REQUEST_RESET_UNION_EMBLEM = 263;		// 刷新徽章商品
    // The HuoXing (GuanDa) store: get its goods and buy one, beside the union store. Replies 2264 and 2265.
    public const int REQUEST_GET_GUANDA_STORE = 264;
    public const int REQUEST_BUY_GUANDA_STORE = 265;



    //===军团相关=
    public const int REQUEST_GUILD_CREATE           = 220;          // 创建公会
    /// <summary>
    /// Guild codes run from 220 to 237 with 230 unused, so changing the name is 229 and changing
    /// the notice is 231. Every reply is the request plus 2000, for example 237 exit → 2237.
    /// </summary>
    public const int REQUEST_GUILD_INFO             = 221;          // 获取公会信息
    public const int REQUEST_GUILD_LIST             = 222;          // 获取公会列表
    public const int REQUEST_GUILD_APPLY            = 223;          // 军团申请
    public const int REQUEST_GUILD_MESSAGE          = 224;          // 得到申请信息
    public const int REQUEST_GUILD_SEARCH           = 225;          // 搜索公会
    public const int REQUEST_GUILD_MEMBER_LIST      = 226;          // 申请加入军团的成员列表
    public const int REQUEST_GUILD_INVITE           = 227;          // 邀请
    public const int REQUEST_GUILD_OPERATE_MEMBER_JOB = 228;        // 人员管理 职务
    public const int REQUEST_GUILD_CHANGE_NAME      = 229;          // 改名
    public const int REQUEST_GUILD_CHANGE_NOTICE    = 231;          // 修改公告
    public const int REQUEST_GUILD_CHANGE_JOIN_RULE = 232;          // 修改加入规定
    public const int REQUEST_GUILD_DISMISS          = 233;          // 解散公会
    public const int REQUEST_GUILD_HANDLE_APPLY     = 234;          // 公会中的 申请信息
    public const int REQUEST_GUILD_MEMBER_DONATE    = 235;          // 军团捐献
    public const int REQUEST_GUILD_RANDOM_LIST      = 236;          // 随机推荐列表
    public const int REQUEST_GUILD_EXIT             = 237;          // 退出公会
    //军团战
    public const int REQUEST_GUILD_GET_RESWAR_MAIN      = 1000;     // 获取军团战
    /// <summary>
    /// The guild war uses the 1000s for requests and the 3000s for replies, keeping the +2000
    /// offset: for example 1004 → 3004. The values 1009 to 1011 and 1013 are not requests. Their
    /// 3000-range counterparts are server pushes.
    /// </summary>
    public const int REQUEST_GUILD_GET_DEF_SOULS        = 1001;     // 获取防守魂印
    public const int REQUEST_GUILD_ADD_DEF_SOUL         = 1002;     // 添加防守魂印
    public const int REQUEST_GUILD_REMOVE_DEF_SOUL      = 1003;     // 移除防守魂印
    public const int REQUEST_GUILD_GET_DEF_REWARD       = 1004;     // 领取防守奖励
    public const int REQUEST_GUILD_READY_BATTLE         = 1005;     // 准备军团宝石战
    public const int REQUEST_GUILD_SHOW_READY_BATTLE    = 1006;     // 展示可调整宝石战
    public const int REQUEST_GUILD_JOIN_BATTLE          = 1007;     // 加入军团宝石战
    public const int REQUEST_GUILD_LEAVE_BATTLE         = 1008;     // 离开军团宝石战
    /// <summary>
    /// No 3012 is defined in the reply section. RESPONSE_GUILD_START_WAR is 3015, one of the
    /// pushes, so this request does not follow the +2000 pairing by name.
    /// </summary>
    public const int REQUEST_GUILD_START_WAR            = 1012;     // 开始军团战
    public const int REQUEST_GUILD_WAR_READY            = 1014;     // 军团战入口
    /// <summary>
    /// The reply constant with the matching name is RESPONSE_GUILD_WAR_SET_SOUL_IN_POS at 3019, not
    /// 3018. No 3018 exists, so code that adds 2000 to 1018 will not find it.
    /// </summary>
    public const int REQUEST_GUILD_WAR_SET_SOUL_IN_POS  = 1018;     // 设置魂印的位置

    
    //===好友相关==
    public const int REQUEST_FRIEND_GET_ROLE_INFO               = 270;//获取玩家简略信息
    /// <summary>
    /// Friend codes run from 271 to 277, with role info at 270 in the line above. Replies are 2270
    /// to 2277. Note that 274 and 276 are separate lists, and their comments differ only in which
    /// side applied.
    /// </summary>
    public const int REQUEST_FRIEND_ADD_FRIEND                  = 271;//添加好友
    public const int REQUEST_FRIEND_GET_FRIEND_LIST             = 272;//获取好友列表
    public const int REQUEST_FRIEND_DEL_FRIEND                  = 273;//删除好友
    public const int REQUEST_FRIEND_GET_APPLY_FOR_FRIEND_LIST   = 274;//获取添加好友列表
    public const int REQUEST_FRIEND_PASS_APPLY_FOR_FRIEND       = 275;//授权添加好友
    public const int REQUEST_FRIEND_GET_ADD_FRIEND_LIST         = 276;//获取申请好友列表
    public const int REQUEST_FRIEND_SEARCH_FRIEND               = 277;//搜索好友

    //==充值或消费领取活动
    public const int REQUEST_GET_ALL_CHARGEACT              = 310;  //请求充值活动状态
    /// <summary>
    /// Codes 310 to 360 mostly come in query-then-claim pairs. From 311 to 316 the odd value is the
    /// status and the even value is the claim, for example 311/312. From 320 to 353 the even value
    /// is the status and the odd value is the reward, for example 340 arena attack count with 341
    /// its reward. Code 317 is followed by two claim codes, 318 and 319. Replies add 2000 to each
    /// value.
    /// </summary>
    public const int REQUEST_GET_WEEK_MONTH_CARD_STATE      = 311;  //请求周月卡状态
    public const int REQUEST_GET_WEEK_MONTH_CARD_REWARD     = 312;  //请求领取周月卡奖励
    public const int REQUEST_GET_VIP_RECHARGEACT_GIFT_STATES= 313;  //请求领取VIP充值豪礼状态
    public const int REQUEST_GET_VIP_RECHARGEACT_GIFT       = 314;  //请求领取VIP充值豪礼
    public const int REQUEST_GET_GROW_UP_FUND_STATES        = 315;  //请求领取成长基金状态
    public const int REQUEST_GET_GROW_UP_FUND               = 316;  //请求领取成长基金
    public const int REQUEST_GET_LUCK_GIFT_STATE            = 317;  //请求领取幸运礼包状态
    public const int REQUEST_GET_LUCK_GIFT_DIAMOND          = 318;  //请求领取幸运礼包钻石
    public const int REQUEST_GET_LUCK_GIFT_PACKAGE          = 319;  //请求领取幸运礼包
    public const int REQUEST_GET_DIALY_RECHARGE_STATE       = 320;  //请求领取每日充够送状态
    public const int REQUEST_GET_DAILY_RECHARGE_REWARD      = 321;  //请求领取每日充够送
    public const int REQUEST_GET_CARNIVAL_ROLE_LEVEL        = 322;  //请求领取全民嘉年华角色等级状态
    public const int REQUEST_GET_CARNIVAL_ROLE_LEVEL_REWARD = 323;  //请求领取全民嘉年华角色等级
    public const int REQUEST_GET_CARNIVAL_ECTYPE_PASS       = 324;  //请求领取全民嘉年华副本通过状态
    public const int REQUEST_GET_CARNIVAL_ECTYPE_PASS_REWARD= 325;  //请求领取全民嘉年华副本通过
    public const int REQUEST_GET_CARNIVAL_HARD_ECTYPE_PASS       = 326;  //请求领取全民嘉年华精英副本通过
    public const int REQUEST_GET_CARNIVAL_HARD_ECTYPE_PASS_REWARD = 327;  //请求领取全民嘉年华精英副本通过奖励
    public const int REQUEST_GET_CARNIVAL_SOUL_SKILL_UNLOCK         = 328;  //请求全民嘉年华军团灵技解锁
    public const int REQUEST_GET_CARNIVAL_SOUL_SKILL_UNLOCK_REWARD  = 329;  //请求全民嘉年华军团灵技解锁奖励
    public const int REQUEST_GET_CARNIVAL_SOUL_SKILL_UP             = 330;  //请求全民嘉年华军团灵技升级
    public const int REQUEST_GET_CARNIVAL_SOUL_SKILL_UP_REWARD      = 331;  //请求全民嘉年华军团灵技升级奖励
    public const int REQUEST_GET_CARNIVAL_SOUL_QUALITY          = 332;  //请求全民嘉年华英雄品质
    public const int REQUEST_GET_CARNIVAL_SOUL_QUALITY_REWARD   = 333;  //请求全民嘉年华英雄品质奖励
    public const int REQUEST_GET_CARNIVAL_EQUIP_QUALITY         = 334;  //请求全民嘉年华装备品质
    public const int REQUEST_GET_CARNIVAL_EQUIP_QUALITY_REWARD  = 335;  //请求全民嘉年华装备品质奖励
    public const int REQUEST_GET_CARNIVAL_EQUIP_STRENGTH        = 336;  //请求全民嘉年华装备强化
    public const int REQUEST_GET_CARNIVAL_EQUIP_STRENGTH_REWARD = 337;  //请求全民嘉年华装备强化奖励
    public const int REQUEST_GET_CARNIVAL_GET_STRENGTH_MATERIAL         = 338;  //请求全民嘉年华获取强化材料
    public const int REQUEST_GET_CARNIVAL_GET_STRENGTH_MATERIAL_REWARD  = 339;  //请求全民嘉年华获取强化材料奖励
    /// <summary>
    /// A worked pairing: querying the carnival arena attack count sends 340, and
    /// RESPONSE_GET_CARNIVAL_ARENA_ATK_NUM = 2340 answers it. Claiming the reward sends 341,
    /// answered by 2341.
    /// </summary>
    public const int REQUEST_GET_CARNIVAL_ARENA_ATK_NUM         = 340;  //请求全民嘉年华竞技场攻击次数
    public const int REQUEST_GET_CARNIVAL_ARENA_ATK_NUM_REWARD  = 341;  //请求全民嘉年华竞技场攻击次数奖励
    public const int REQUEST_GET_CARNIVAL_ARENA_WIN_NUM         = 342;  //请求全民嘉年华竞技场胜利次数
    public const int REQUEST_GET_CARNIVAL_ARENA_WIN_NUM_REWARD  = 343;  //请求全民嘉年华竞技场胜利次数奖励
    public const int REQUEST_GET_CARNIVAL_ARENA_TOP_RANK        = 344;  //请求全民嘉年华竞技场最高排名
    public const int REQUEST_GET_CARNIVAL_ARENA_TOP_RANK_REWARD = 345;  //请求全民嘉年华竞技场最高排名奖励
    public const int REQUEST_GET_CARNIVAL_TOWER_WIN         = 346;  //请求全民嘉年华爬塔胜利
    public const int REQUEST_GET_CARNIVAL_TOWER_WIN_REWARD  = 347;  //请求全民嘉年华爬塔胜利奖励
    public const int REQUEST_GET_CARNIVAL_EXPEDITION        = 348;  //请求全民嘉年华开始探险
    public const int REQUEST_GET_CARNIVAL_EXPEDITION_REWARD = 349;  //请求全民嘉年华开始探险奖励
    public const int REQUEST_GET_CARNIVAL_FORCES_WAR_WIN        = 350;  //请求全民嘉年华军团战胜利
    public const int REQUEST_GET_CARNIVAL_FORCES_WAR_WIN_REWARD = 351;  //请求全民嘉年华军团战胜利奖励
    public const int REQUEST_GET_CARNIVAL_FINAL             = 352;  //请求全民嘉年华决斗场擂台冠军
    public const int REQUEST_GET_CARNIVAL_FINAL_REWARD      = 353;  //请求全民嘉年华决斗场擂台冠军奖励
    public const int REQUEST_GET_FULI_ACTIVITY_STATE        = 354;  //请求所有福利活动状态
    /// <summary>
    /// Codes 354 to 360 continue without a gap after the carnival codes. They are answered by 2354
    /// to 2360.
    /// </summary>
    public const int REQUEST_GETLEVELREWARD                 = 355;  //请求等级奖励状态
    public const int REQUEST_LEVELREWARD                    = 356;  //领取等级奖励
    public const int REQUEST_GETSEVENLANDREWARD             = 357;  //请求七日登录礼包状态
    public const int REQUEST_SEVENLANDREWARD                = 358;  //领取七日登录礼包

    public const int REQUEST_GET_LOGIN_REWARD_INFO                  = 359;  //请求登录领取信息
    public const int REQUEST_RECEIVE_LOGIN_REWARD                   = 360;  //领取登录奖励

    //军团战
    public const int REQUEST_ADD_MILITARY_NUM                    = 500;  //增加战功
    /// <summary>
    /// Military codes run from 500 to 507, answered by 2500 to 2507. The reply for 506 is named
    /// RESPONSE_Buy_MILITARY_NUM in mixed case.
    /// </summary>
    public const int REQUEST_GET_FORCES_WAR_MAIN                 = 501;  //获取军团战战功
    public const int REQUEST_GET_FORCES_WAR_ATTACK_TARGET        = 502;  //获取可领域的军团
    public const int REQUEST_FORCES_WAR_ATTACK                   = 503;  //发起领域军团
    public const int REQUEST_FORCES_WAR_BATTLE_FINISH            = 504;  //发送战斗结果
    public const int REQUEST_FORCES_WAR_SCORE_RANK               = 505;  //获取排行榜
    public const int REQUEST_BUY_MILITARY_NUM                    = 506;  //买功勋
    public const int REQUEST_GET_MILITARY_ENEMY                  = 507;  //获取功勋战挑战对象


    /// <summary>
    /// Reconnect is 999 and is the only request in the 990s. No 2999 reply is defined in this
    /// class.
    /// </summary>
    public const int REQUEST_CONNECT = 999;             // 重连
    //========================
    // Server To Client
    //========================
    public const int RESPONSE_LOGIN_MSG  = 2001;   // 登录
    /// <summary>
    /// From here on, the values are replies and pushes. For each reply, the request it answers is
    /// its value minus 2000, for example 2017 → 17 (change name) and 2921 → 921.
    /// </summary>
    public const int RESPONSE_CREATE_ROLE  = 2002;      // 创建角色信息响应
    public const int RESPONSE_ROLE_INFO  = 2010;       // 角色信息
    public const int RESPONSE_BUYENERGY = 2012;          // 请求购买体力
    public const int RESPONSE_HEADFRAME= 2013;           // 返回头像框处理
    public const int RESPONSE_USECDKEY = 2014;           // 返回CDKEY处理
    public const int RESPONSE_CACHE = 2015;           // 缓存返回
    public const int RESPONSE_BUYGOLD = 2016;           // 请求购买金币
    public const int RESPONSE_CHANGENAME = 2017;       //  改变名字
    public const int RESPONSE_CHANGEAVATAR= 2018;       //  改变头像
    public const int RESPONSE_SaveGuideStepResponse = 2019;       //  保存引导步骤
    public const int RESPONSE_MANU = 2020;              // 制造点
    public const int RESPONSE_SPLITMANU = 2021;
    public const int RESPONSE_RECOVERYMANU = 2022;
    public const int RESPONSE_GETMANU = 2023;

    public const int RESPONSE_USEITEM = 2030;           // 返回使用道具
    public const int RESPONSE_SELLITEM = 2031;           // 返回卖出道具
    public const int RESPONSE_USEENERGY = 2032;           // 返回使用体力

    public const int RESPONSE_CHAT = 2040;           // 聊天响应
    public const int RESPONSE_CHATMSG = 2041;           // 聊天响应
    /// <summary>
    /// NOTIFY_CHAT takes 2042, the value that request 42 would map to. No such request exists, so
    /// the value is free for this push.
    /// </summary>
    public const int NOTIFY_CHAT = 2042;			// 通知
    public const int RESPONSE_CHATCACHE = 2043;           // 聊天响应

    public const int RESPONSE_SAVEMATRIX = 2050;     // 保存阵形
    public const int RESPONSE_DRESSEQUIP = 2051;     // 穿戴装备
    public const int RESPONSE_UPEQUIPLV = 2052;      // 装备升级
    public const int RESPONSE_UPSOULLV = 2053;       // 魂印升级
    public const int RESPONSE_STRENGSOUL = 2054;     // 魂印强化
    public const int RESPONSE_REMOULDSOUL = 2055;    // 魂印重铸
    public const int RESPONSE_FashionSoul = 2056;    //魂印时装
    public const int RESPONSE_CREATESOUL = 2057;    //创建魂印
    public const int RESPONSE_SOULSKILLUP = 2058;    // 魂印技能强化
    /// <summary>
    /// The one-key replies keep the +2000 rule from their 900-range requests, so 900 maps to 2900.
    /// </summary>
    public const int RESPONSE_ONEKEYDRESS = 2900;                           //返回一键穿戴
    public const int RESPONSE_ONEKEYSTRENTH = 2901;                         //返回一件强化
    public const int RESPONSE_ONEKEYREMOVE = 2902;                          //返回一键卸下
    public const int RESPONSE_REFACTOR_PREPARED = 2920;
    public const int RESPONSE_REFACTOR = 2921;
    public const int RESPONSE_REFACTOR_RESET = 2922;


    /// <summary>
    /// As on the request side, 2062 is declared before 2060. The order of declarations has no
    /// effect on the values.
    /// </summary>
    public const int Response_BattleFinish = 2062;                  // 返回战斗结果
    public const int Response_RecChapterStarReward = 2060;      // 返回领取章节星数奖励
    public const int Response_AtkEctype = 2061;                 // 返回挑战副本  
    public const int Response_SweepEctype = 2063;               // 返回扫荡副本  
    public const int Response_ResetEctypeAtkNum = 2064;         // 返回重置副本挑战次数  
    public const int RESPONSE_GET_ECTYPE_ENEMY = 2065;          // 返回副本战斗机器人

    public const int Response_GetArenaMain = 2070;             // 返回获取竞技场主界面  
    public const int Response_AtkArena = 2073;                  // 返回挑战竞技场
    public const int Response_GetArenaStore = 2075;             // 返回查看商店
    public const int Response_BuyArenaStore = 2076;             // 返回购买商店物品
    public const int Response_SaveDefMatrix  = 2077;             // 返回保存阵形
    public const int Response_BuyArenaAtkNum = 2078;            // 返回购买竞技场攻击次数
    public const int Response_ClearArenaAtkCd = 2079;           // 返回清除cd
    /// <summary>
    /// These two arena replies are at 2800 and 2801, far from the 2070s arena block. They pair with
    /// requests 800 and 801.
    /// </summary>
    public const int Response_GetArenaTitleReward = 2800;           // 返回领取成就(称号)奖励
    public const int RESPONSE_GET_ARENA_ENEMY = 2801;           // 返回机器人

    public const int Response_GetEventMain = 2080;              // 返回获取活动界面
    public const int Response_BuyEventAtkNum = 2081;            // 返回购买活动次数
    public const int Response_AtkEvent = 2082;                  // 返回挑战活动副本
    public const int Response_SweepEvent = 2083;                // 返回扫荡活动副本
    public const int RESPONSE_GET_EVENT_ENEMY = 2084;           // 返回副本战斗机器人
    public const int RESPONSE_OPEN_BOX = 2085;                  // 返回打开宝箱

    public const int Response_GetTowerMain = 2090;              // 返回获取爬塔界面  
    public const int Response_AtkTower = 2091;                  // 返回挑战爬塔战斗  
    public const int Response_RecTowerReward = 2092;            // 返回领取爬塔奖励  
    public const int Response_ResetTower = 2093;                // 返回重置爬塔  
    public const int Response_RecTowerEvent = 2096;             // 返回领取爬塔事件
    public const int Response_ModifyDifficulty = 2097;          // 返回修改爬塔难度
    public const int Response_GetCheerList = 2098;              // 返回获取鼓舞列表  
    public const int RESPONSE_GET_TOWER_ENEMY = 2099;           // 返回爬塔战斗机器人
    /// <summary>
    /// The expedition replies 2280 to 2283 appear inside the tower block here, mirroring where
    /// their requests are declared.
    /// </summary>
    public const int Response_ChangeSoulBattleState = 2280;     // 返回魂印上下阵
    public const int Response_StartExpedition = 2281;           // 返回开始探险
    public const int Response_CompleteExpedition = 2282;        // 返回完成探险
    public const int Response_CancelExpedition = 2283;          // 返回取消探险
    public const int RESPONSE_GETTOWERSTORE = 2094;             // 返回获取爬塔商店
    public const int RESPONSE_BUYTOWERSTORE = 2095;             // 返回购买爬塔商店

    public const int RESPONSE_SHIPONBATTLE = 2100;              // 飞船上下阵                                                    
    public const int RESPONSE_UPSHIPSKILL = 2101;				// 爆点技能升级
    public const int RESPONSE_UnLockShipSkillSlot = 2102;       // 爆点技能解锁
    public const int RESPONSE_CREATESHIP = 2103;                // 建造/获取飞船
    public const int RESPONSE_USESHIPSKILL = 2104;              // 使用飞船技能
    public const int RESPONSE_UpdateShip = 2105;              // 飞船升级
    public const int Response_RepairShipDurable = 2106;				//零件修复
    public const int Response_DressShipEquip = 2107;				// 穿戴商船装备
    public const int Response_MakeShipEquip = 2108;				// 制造商船装备

    public const int RESPONSE_GETMAILLIST = 2110;                   // 响应邮件列表
    public const int RESPONSE_READMAIL = 2111;                      // 响应阅读邮件
    public const int RESPONSE_RECMAILREWARD = 2112;                 // 响应领取邮件奖励
    public const int RESPONSE_REMOVENOREWARDMAIL = 2113;

    public const int RESPONSE_GETVIPSTORElIST = 2120;               // 响应vip福利商店
    public const int RESPONSE_BUYVIPSTORE = 2121;                   // 响应购买vip福利商店
    public const int RESPONSE_GETGUNDAM = 2122;                     // 响应领取话费支持奖励和话费自己
    public const int RESPONSE_BUYGUN = 2123;                        // 响应兑换话费

    public const int RESPONSE_SIGNIN = 2130;                        // 响应签到
    public const int RESPONSE_GETBLACKSTORE = 2131;                 // 响应黑市商店
    public const int RESPONSE_BUYBLACKSTORE = 2132;                 // 响应兑换黑市商店
    public const int RESPONSE_BUYGROWFUND = 2133;                   // 响应购买基金
    public const int RESPONSE_RECGROWFUND = 2134;                   // 响应领取基金
    public const int RESPONSE_RECGROWLEVEL = 2135;                  // 响应领取成长基金(等级奖励)
    public const int RESPONSE_RECMONTHCARD = 2137;                  // 响应领取月卡奖励
    public const int RESPONSE_GETFREEENERGY = 2138;                 // 响应领取免费体力数量
    public const int RESPONSE_RECFREEENERGY = 2139;                 // 响应领取免费体力
    public const int RESPONSE_GETTASKLIST = 2140;                   // 响应获取活跃任务列表
    public const int RESPONSE_RECTASK = 2141;                       // 响应领取活跃任务

    public const int RESPONSE_BUYRECHARGE = 2150;                   // 兑换栏
    public const int RESPONSE_VIPFIRST = 2151;                      // 首冲信息
    public const int RESPONSE_GET_UCSIGN = 2152;                    // UC验签
    public const int RESPONSE_QQRECHARGE = 2154;                    // 腾讯充值
    public const int RESPONSE_GET_VIVOSIGN = 2155;                  // vivo验签
    public const int RESPONSE_CREATE_AMORDER = 2156;                // 创建小米订单

    public const int RESPONSE_RANKLIST = 2160;                      // 响应排行榜
    public const int RESPONSE_RANKLISTGUILDCRYSTAL = 2238;          // 响应军团水晶排行榜
    public const int RESPONSE_RANKLISTGUILDLEVEL = 2239;            // 响应军团等级排行榜

    public const int RESPONSE_GET_DIALINFO = 2170;                  // 响应获取转盘信息
    public const int RESPONSE_DIAL = 2171;                          // 响应转盘
    public const int RESPONSE_ONLINE_GIFT = 2172;                   // 响应在线时长抽奖
    public const int RESPONSE_GET_ALL_ACT_STATE = 2173;             // 响应获取活动状态
    public const int RESPONSE_GET_TIME_EXCHANGE = 2174;             // 响应请求时间兑换
    public const int RESPONSE_GET_TIME_EXCHANGE_ITEM = 2175;        // 响应兑换时间兑换物品
    public const int RESPONSE_GET_TIME_BUY = 2176;                  // 响应请求时间抢购
    public const int RESPONSE_GET_TIME_BUY_ITEM = 2177;             // 响应兑换时间抢购物品
    public const int RESPONSE_GET_RECHARGE_GIFT = 2178;             // 响应请求充值抽奖
    public const int RESPONSE_GET_RECHARGE_GIFT_ITEM = 2179;        // 响应充值抽奖

    //消费豪礼协议
    public const int RESPONSE_GET_EXPENSE_GIFT          = 2300;     // 响应消费豪礼
    public const int RESPONSE_GET_EXPENSE_GIFT_ITEM     = 2301;     // 响应消费豪礼领取
    //充值豪礼协议
    public const int RESPONSE_GET_ALL_PAYMENTACT_STATE                      = 2302;  //返回所有充值豪礼活动状态
    public const int RESPONSE_ACTPAYMENT_GET_DIALY_RECHARGE_GIFT            = 2303;  //返回获取每日累计豪礼奖励
    public const int RESPONSE_ACTPAYMENT_GET_FIRST_RECHARGE_GIFT            = 2304;  //返回领取累计充值大礼的首冲奖励
    public const int RESPONSE_ACTPAYMENT_GET_OVER_RECHARGE_GIFT             = 2305;  //返回领取疯狂返利
    public const int RESPONSE_ACTPAYMENT_GET_OVER_RECHARGE_GIFT_STATE       = 2306;  //返回获得充值大礼的领取情况


    /// <summary>
    /// 2180 has no request at 180. It is one of the values the server sends on its own. The
    /// remaining boss replies, from 2181 to 2191, each answer the request 2000 below.
    /// </summary>
    public const int RESPONSE_BOSS_WORLDBOSSUNIT = 2180;            // 响应世界boss单位信息
    public const int RESPONSE_BOSS_GET_BOSSMAIN = 2181;             // 响应boss主界面
    public const int RESPONSE_BOSS_INSPIRE = 2182;                  // 响应鼓舞
    public const int RESPONSE_BOSS_PEEK = 2183;                     // 响应偷看
    public const int RESPONSE_BOSS_PEEKFINISH = 2184;               // 响应偷看结束
    public const int RESPONSE_BOSS_CLEARREVIVECD = 2185;            // 响应清除cd
    public const int RESPONSE_BOSS_ACCELERATIONREVIVECD = 2186;     // 响应复活加速
    public const int RESPONSE_BOSS_RETENTIONINFO = 2187;            // 响应领取记录
    public const int RESPONSE_BOSS_PICKPRIZE = 2188;                // 响应领取击杀奖励
    public const int RESPONSE_BOSS_EXIT = 2189;                     // 响应退出
    /// <summary>
    /// These two boss replies have no comment. They answer 190 and 191.
    /// </summary>
    public const int RESPONSE_BOSS_STATEANDTIME = 2190;
    public const int RESPONSE_BOSS_PickPrizeReceive = 2191;

    /// <summary>
    /// Codes 2200 to 2207 are notifications. No requests 200 to 207 exist in this class, so these
    /// values cannot be paired by subtracting 2000.
    /// </summary>
    public const int RESPONSE_NOTIFYMESSAGE = 2200;                 // 通知消息
    public const int RESPONSE_NOTIFYACTIVITY_INFO = 2201;           // 获得活动信息同时更新
    public const int RESPONSE_SERVER_NOTICE = 2202;                 // 服务器公告信息
    public const int RESPONSE_NOTIFY_OPERATION_ACTIVITY = 2203;     // 运营活动
    public const int RESPONSE_NotifyRechargeSuccess = 2204;         // 充值成功
    public const int RESPONSE_NOTIFY_GUILD_RES_MAKE_GROUP = 2205;   // 军团战制作分组通知
    public const int RESPONSE_NOTIFY_ROLE_LEVEL_UP = 2206;   // 角色升级通知
    public const int RESPONSE_EXCHANGECODESTATE = 2207;             // 充值cd的兑换码

    //光心战后台
    public const int RESPONSE_GET_FIST_INFO = 2210;                 // 响应光心战匹配信息
    /// <summary>
    /// These replies answer 211 to 214, 218 and 219, leaving the same 2215 to 2217 gap as on the
    /// request side.
    /// </summary>
    public const int RESPONSE_MATCH_FIST = 2211;                    // 响应匹配
    public const int RESPONSE_FIST = 2212;                  // 响应打开界面
    public const int RESPONSE_ATK_FIST = 2213;

    public const int RESPONSE_GET_FIST_OPEN_STATE = 2214;
    public const int RESPONSE_GET_FIST_STORE = 2218;    //兑换商店界面
    public const int RESPONSE_BUY_FIST_STORE = 2219;           //兑换商店购买物品
    /// <summary>
    /// Store replies run from 2261 to 2265, answering requests 261 to 265.
    /// </summary>
    public const int RESPONSE_GET_UNION_STORE = 2261;			// 军团商店
    public const int RESPONSE_BUY_UNION_STORE = 2262;			// 购买军团商品
    public const int RESPONSE_RESET_UNION_EMBLEM = 2263;		// 刷新徽章商品
    public const int RESPONSE_GET_GUANDA_STORE = 2264;         // the HuoXing (GuanDa) store's goods
    /// <summary>
    /// Answers request 265, the purchase from the same store whose goods 2264 lists.
    /// </summary>
    public const int RESPONSE_BUY_GUANDA_STORE = 2265;
    //军团
    public const int RESPONSE_GUILD_CREATE      = 2220;             // 创建
    /// <summary>
    /// Guild replies run from 2220 to 2237 with 2230 unused, so they line up one-to-one with the
    /// requests.
    /// </summary>
    public const int RESPONSE_GUILD_INFO        = 2221;             // 军团详情
    public const int RESPONSE_GUILD_LIST        = 2222;             // 军团列表
    public const int RESPONSE_GUILD_APPLY       = 2223;             // 申请
    public const int RESPONSE_GUILD_MESSAGE     = 2224;             // 申请信息
    public const int RESPONSE_GUILD_SEARCH      = 2225;             // 搜索
    public const int RESPONSE_GUILD_MEMBER_LIST = 2226;             // 申请军团成员列表       
    public const int RESPONSE_GUILD_INVITE      = 2227;             // 邀请
    public const int RESPONSE_GUILD_OPERATE_MEMBER_JOB  = 2228;     // 操作成员职位
    public const int RESPONSE_GUILD_CHANGE_NAME         = 2229;     // 修改名字
    public const int RESPONSE_GUILD_CHANGE_NOTICE       = 2231;     // 修改公告
    public const int RESPONSE_GUILD_CHANGE_JOIN_RULE    = 2232;     // 修改入帮规则
    public const int RESPONSE_GUILD_DISMISS             = 2233;     // 解散军团
    public const int RESPONSE_GUILD_HANDLE_APPLY        = 2234;     // 申请帮会操作处理 接收拒绝
    public const int RESPONSE_GUILD_MEMBER_DONATE       = 2235;     // 帮会捐献
    public const int RESPONSE_GUILD_RANDOM_LIST         = 2236;     // 帮会随机列表
    public const int RESPONSE_GUILD_EXIT                = 2237;     // 退出帮会
    //军团战
    public const int RESPONSE_GUILD_GET_RESWAR_MAIN         = 3000; // 获取军团战的信息
    /// <summary>
    /// Guild war replies from 3000 to 3008 answer requests 1000 to 1008 directly.
    /// </summary>
    public const int RESPONSE_GUILD_GET_DEF_SOULS           = 3001; // 获取防守阵容
    public const int RESPONSE_GUILD_ADD_DEF_SOUL            = 3002;  // 添加防守魂印
    public const int RESPONSE_GUILD_REMOVE_DEF_SOUL         = 3003; // 移除防守魂印
    public const int RESPONSE_GUILD_GET_DEF_REWARD          = 3004; // 领取防守奖励
    public const int RESPONSE_GUILD_READY_BATTLE            = 3005; // 领取准备宝石的结果
    public const int RESPONSE_GUILD_SHOW_READY_BATTLE       = 3006; // 领取展示宝石界面的结果
    public const int RESPONSE_GUILD_JOIN_BATTLE             = 3007; // 领取进入到宝石战等结果
    public const int RESPONSE_GUILD_LEAVE_BATTLE            = 3008; // 离开军团战的结果
    /// <summary>
    /// 3009 and 3010 report other players joining or leaving the battle. No requests 1009 or 1010
    /// exist, so these are server pushes.
    /// </summary>
    public const int RESPONSE_GUILD_ON_ROLE_JOIN            = 3009; // 有人加入到宝石战
    public const int RESPONSE_GUILD_ON_ROLE_LEAVE           = 3010; // 有人离开军团战
    /// <summary>
    /// 3011 has no request at 1011 in this class. The reply side alone defines it.
    /// </summary>
    public const int RESPONSE_GUILD_SET_ATTACK_SOULS        = 3011; // 保存可攻击的魂印
    /// <summary>
    /// 3013 and 3015 start the war from the server side. Neither value has a request at 1013 or
    /// 1015.
    /// </summary>
    public const int RESPONSE_GUILD_START_READY_WAR         = 3013; // 通知军团战开始
    public const int RESPONSE_GUILD_WAR_READY               = 3014; // 军团战入口响应
    public const int RESPONSE_GUILD_START_WAR               = 3015; // 通知战斗开始
    /// <summary>
    /// 3016, 3017, 3020, 3021 and 3022 carry live battle state: the action report, the crystal
    /// count, the end of the war, and the bullet create and hit events. None has a request 2000
    /// below it.
    /// </summary>
    public const int RESPONSE_GUILD_WAR_SOUL_ACTION         = 3016; // 战报更新
    public const int RESPONSE_GUILD_WAR_CRYSTAL_NUM         = 3017; // 水晶数量
    public const int RESPONSE_GUILD_WAR_SET_SOUL_IN_POS     = 3019; // 设置新的魂印信息
    public const int RESPONSE_GUILD_WAR_FINISH              = 3020; // 军团战结束
    public const int RESPONSE_GUILD_WAR_BULLET_CREATE       = 3021; // 军团战炮座创建子弹
    public const int RESPONSE_GUILD_WAR_BULLET_HIT          = 3022; // 军团战炮弹碰撞

    //好友相关
    public const int RESPONSE_FRIEND_GET_ROLE_INFO              = 2270; //获取玩家简略信息
    /// <summary>
    /// Friend replies 2271 to 2277 mirror the request names exactly, apart from the RESPONSE_
    /// prefix.
    /// </summary>
    public const int RESPONSE_FRIEND_ADD_FRIEND                 = 2271; //添加好友
    public const int RESPONSE_FRIEND_GET_FRIEND_LIST            = 2272; //获取好友列表
    public const int RESPONSE_FRIEND_DEL_FRIEND                 = 2273; //删除好友
    public const int RESPONSE_FRIEND_GET_APPLY_FOR_FRIEND_LIST  = 2274; //获取添加好友列表
    public const int RESPONSE_FRIEND_PASS_APPLY_FOR_FRIEND      = 2275; //授权添加好友
    public const int RESPONSE_FRIEND_GET_ADD_FRIEND_LIST        = 2276; //获取申请的好友列表
    public const int RESPONSE_FRIEND_SEARCH_FRIEND              = 2277; //搜索好友

    //充值消费活动
    public const int RESPONSE_GET_ALL_CHARGEACT                 = 2310; //返回充值活动状态
    /// <summary>
    /// Charge activity replies 2311 to 2360 keep the same state/claim pairing as their requests 311
    /// to 360. Some names, such as RESPONSE_GET_DIALY_RECHARGE_STATE, are spelled as declared and
    /// are best matched by value.
    /// </summary>
    public const int RESPONSE_GET_WEEK_MONTH_CARD_STATE         = 2311; //返回周月卡状态
    public const int RESPONSE_GET_WEEK_MONTH_CARD_REWARD        = 2312; //返回领取周月卡奖励
    public const int RESPONSE_GET_VIP_RECHARGEACT_GIFT_STATES   = 2313; //返回领取VIP充值豪礼状态
    public const int RESPONSE_GET_VIP_RECHARGEACT_GIFT          = 2314; //返回领取VIP充值豪礼
    public const int RESPONSE_GET_GROW_UP_FUND_STATES           = 2315; //返回领取成长基金状态
    public const int RESPONSE_GET_GROW_UP_FUND                  = 2316; //返回领取成长基金
    public const int RESPONSE_GET_LUCK_GIFT_STATE               = 2317; //返回领取幸运礼包状态
    public const int RESPONSE_GET_LUCK_GIFT_DIAMOND             = 2318; //返回领取幸运礼包钻石
    public const int RESPONSE_GET_LUCK_GIFT_PACKAGE             = 2319; //返回领取幸运礼包
    public const int RESPONSE_GET_DIALY_RECHARGE_STATE          = 2320; //返回领取每日充够送状态
    public const int RESPONSE_GET_DAILY_RECHARGE_REWARD         = 2321; //返回领取每日充够送
    public const int RESPONSE_GET_CARNIVAL_ROLE_LEVEL           = 2322; //返回领取全民嘉年华角色等级状态
    public const int RESPONSE_GET_CARNIVAL_ROLE_LEVEL_REWARD    = 2323; //返回领取全民嘉年华角色等级
    public const int RESPONSE_GET_CARNIVAL_ECTYPE_PASS          = 2324; //返回领取全民嘉年华副本通过状态
    public const int RESPONSE_GET_CARNIVAL_ECTYPE_PASS_REWARD   = 2325; //返回领取全民嘉年华副本通过
    public const int RESPONSE_GET_CARNIVAL_HARD_ECTYPE_PASS           = 2326; //返回领取全民嘉年华精英副本通过
    public const int RESPONSE_GET_CARNIVAL_HARD_ECTYPE_PASS_REWARD    = 2327;//返回领取全民嘉年华精英副本宝箱
    public const int RESPONSE_GET_CARNIVAL_SOUL_SKILL_UNLOCK          = 2328;  //返回全民嘉年华灵技解锁
    public const int RESPONSE_GET_CARNIVAL_SOUL_SKILL_UNLOCK_REWARD   = 2329;  //返回全民嘉年华灵技解锁奖励
    public const int RESPONSE_GET_CARNIVAL_SOUL_SKILL_UP              = 2330; //返回全民嘉年华灵技升级
    public const int RESPONSE_GET_CARNIVAL_SOUL_SKILL_UP_REWARD       = 2331; //返回全民嘉年华灵技升级奖励
    public const int RESPONSE_GET_CARNIVAL_SOUL_QUALITY          = 2332; //返回全民嘉年华英雄品质
    public const int RESPONSE_GET_CARNIVAL_SOUL_QUALITY_REWARD   = 2333; //返回全民嘉年华英雄品质奖励
    public const int RESPONSE_GET_CARNIVAL_EQUIP_QUALITY         = 2334; //返回全民嘉年华装备品质
    public const int RESPONSE_GET_CARNIVAL_EQUIP_QUALITY_REWARD  = 2335; //返回全民嘉年华装备品质奖励
    public const int RESPONSE_GET_CARNIVAL_EQUIP_STRENGTH        = 2336; //返回全嘉年华装备强化
    public const int RESPONSE_GET_CARNIVAL_EQUIP_STRENGTH_REWARD = 2337; //返回全嘉年华装备强化奖励
    public const int RESPONSE_GET_CARNIVAL_GET_STRENGTH_MATERIAL        = 2338; //返回全嘉年华获取强化材料
    public const int RESPONSE_GET_CARNIVAL_GET_STRENGTH_MATERIAL_REWARD = 2339; //返回全嘉年华获取强化材料精英副本获取的材料
    public const int RESPONSE_GET_CARNIVAL_ARENA_ATK_NUM        = 2340; //返回全民嘉年华竞技场攻击次数
    public const int RESPONSE_GET_CARNIVAL_ARENA_ATK_NUM_REWARD = 2341; //返回全民嘉年华竞技场攻击次数奖励
    public const int RESPONSE_GET_CARNIVAL_ARENA_WIN_NUM        = 2342; //返回全民嘉年华竞技场胜利次数
    public const int RESPONSE_GET_CARNIVAL_ARENA_WIN_NUM_REWARD = 2343; //返回全民嘉年华竞技场胜利次数奖励
    public const int RESPONSE_GET_CARNIVAL_ARENA_TOP_RANK        = 2344; //返回全民嘉年华竞技场最高排名
    public const int RESPONSE_GET_CARNIVAL_ARENA_TOP_RANK_REWARD = 2345; //返回全民嘉年华竞技场最高排名奖励
    public const int RESPONSE_GET_CARNIVAL_TOWER_WIN         = 2346; //返回全民嘉年华爬塔胜利
    public const int RESPONSE_GET_CARNIVAL_TOWER_WIN_REWARD  = 2347; //返回全民嘉年华爬塔胜利奖励
    public const int RESPONSE_GET_CARNIVAL_EXPEDITION        = 2348; //返回全民嘉年华开始探险
    public const int RESPONSE_GET_CARNIVAL_EXPEDITION_REWARD = 2349; //返回全民嘉年华开始探险奖励
    public const int RESPONSE_GET_CARNIVAL_FORCES_WAR_WIN        = 2350; //返回全民嘉年华军团战胜利
    public const int RESPONSE_GET_CARNIVAL_FORCES_WAR_WIN_REWARD = 2351; //返回全民嘉年华军团战胜利奖励
    public const int RESPONSE_GET_CARNIVAL_FINAL       = 2352; //返回全民嘉年华决斗场擂台冠军
    public const int RESPONSE_GET_CARNIVAL_FINAL_REWARD = 2353; //返回全民嘉年华决斗场擂台冠军奖励
    public const int RESPONSE_GET_FULI_ACTIVITY_STATE   = 2354; //返回所有福利活动状态
    public const int RESPONSE_GETLEVELREWARD            = 2355; //返回等级奖励状态
    public const int RESPONSE_LEVELREWARD               = 2356; //返回领取等级奖励
    public const int RESPONSE_GETSEVENLANDREWARD        = 2357; //返回七日登录礼包状态
    public const int RESPONSE_SEVENLANDREWARD           = 2358; //返回领取七日登录礼包

    public const int RESPONSE_GET_LOGIN_REWARD_INFO                 = 2359; //返回登录领取信息
    public const int RESPONSE_RECEIVE_LOGIN_REWARD                  = 2360; //返回领取登录奖励

    //军团战
    public const int RESPONSE_ADD_MILITARY_NUM                   = 2500; //奖励或增加功勋
    /// <summary>
    /// Military replies 2501 to 2507 answer requests 501 to 507. Code 2500 answers 500, which adds
    /// to the count.
    /// </summary>
    public const int RESPONSE_GET_FORCES_WAR_MAIN                = 2501; //获取军团战功勋
    public const int RESPONSE_GET_FORCES_WAR_ATTACK_TARGET       = 2502; //获取可领域的军团
    public const int RESPONSE_FORCES_WAR_ATTACK                  = 2503; //发起领域军团
    public const int RESPONSE_FORCES_WAR_BATTLE_FINISH           = 2504; //发送战斗结果
    public const int RESPONSE_FORCES_WAR_SCORE_RANK              = 2505; //获取排行榜
    public const int RESPONSE_Buy_MILITARY_NUM                   = 2506; //买功勋
    public const int RESPONSE_GET_MILITARY_ENEMY                 = 2507; //获取功勋战挑战对象   

    /// <summary>
    /// 5000 lies above every value in this class, which reaches at most 3022, so it cannot be
    /// mistaken for any request or reply code.
    /// </summary>
    public const int SocketMsgError = 5000;//消息拆包出错
}
