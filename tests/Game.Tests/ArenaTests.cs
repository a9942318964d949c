/*
 * Drives the arena panel end to end through GameHarness: each test enters the main scene from the
 * sample server data, sends click, wait or show commands, and checks the text dump each command
 * returns, whose lines read "path = value". Open must run first, since it is what sets pool.
 * Server traffic is checked by counting sent requests with GameHarness.Sent and by reading back a
 * request's fields. Answers are faked by pushing an edited copy of the sample's entry 70. Two
 * tests end by asserting that PlayerLoop.errorCount is still zero.
 */
using System.IO;
using com.torlebex.xxjn.proto;
using LitJson;
using UnityEngine;
using Xunit;

public class ArenaTests
{
    /// <summary>
    /// Prefix of every arena panel line in the dump; Box is the prefix of the confirm dialog used
    /// by the yes/no prompts.
    /// </summary>
    const string P = "MainScene/100/jingjiPanel/";
    const string Box = "MainScene/300/ConfirmPanel/";
    /// <summary>
    /// Set by Open; tests change diamonds, item counts, level and VIP on it directly to steer the
    /// panel's checks.
    /// </summary>
    DataPool pool;

    static string Do(string cmd)
    {
        return GameHarness.Net(cmd);
    }

    /// <summary>
    /// Parses the sample file again on each call and maps the first element's fields of entry 70
    /// onto a response, so every call gives a separate object a test can edit and push.
    /// </summary>
    static GetArenaMainResponse Answer()
    {
        return JsonMapper.ToObject<GetArenaMainResponse>(JsonMapper.ToObject(File.ReadAllText("stubs/GameServer/sample.json"))["70"][0]["fields"].ToJson());
    }

    // The main scene as the fixture's role (three heroes, VIP 3), the arena opened from the main menu;
    // fixture: the sample's text changed by the replacements.
    string Open(params string[] replace)
    {
        GameHarness.EnterMainScene(replace);
        pool = GameMain.Instance.dataPool;
        return Do("click MainScene/100/MainUI2/Btn_MainScene_ArenaPanel");
    }

    [Fact]
    public void MainMenuOpensTheArenaWithTheServersAnswer()
    {
        string s = Open();
        // The opening request carries type 0; the refresh button in the next test sends type 1.
        Assert.Equal(0, GameHarness.server.Request<GetArenaMainRequest>(Opcodes.Request_GetArenaMain).type);
        // Assert.Contains matches substrings, so "00:29:5" accepts any count from 00:29:50 to
        // 00:29:59 when the dump is taken.
        foreach (string line in new string[] { "Left/Sprite/zhandouliText = 12000", "Left/rank/paimingText = 57", "Left/rank/lishizuigaoText = 3",
            "Left/rank/junxian/junxianText = Corporal", "Left/daily/fame = 150/300", "Left/daily/gold = 200", "Left/rank/reward = 50",
            "Left/rank/rankingUpNum = 6", "Right/Sprite/shengyuText = 3/8", "Right/Sprite/recover_lab = Next attempt in 00:29:5",
            "Left/fangshoudui/HeroIconPos1/ArenaScene_Fomation_LevelUnit/icon = Icon/soul/102", "Left/fangshoudui/tujianK2/lab_can_use = Free",
            "Right/duishouL/duishou0/name = Bolt", "Right/duishouL/duishou2/rank = 50", "titleReward/BoxCollider = Claim title reward" })
        {
            Assert.Contains(P + line, s);
        }
        // The sample has one defender, so the second icon slot is absent, and its cooldown of 0
        // shows no CDText.
        Assert.DoesNotContain("HeroIconPos2", s);
        Assert.DoesNotContain("CDText", s);
        Assert.Equal(0, PlayerLoop.errorCount);
    }

    [Fact]
    public void RefreshBuyAttemptRulesAndTitleReward()
    {
        Open();
        Do("click " + P + "Right/fresh_btn");
        Assert.Equal(1, GameHarness.server.Request<GetArenaMainRequest>(Opcodes.Request_GetArenaMain).type);

        // With item 28 at 0 the confirm only shows the tip; at 2 the refreshed panel shows 2
        // beside the recover button.
        pool.itemsDic[28].num = 0;
        Assert.Contains(Box + "Label = Use 1 Arena Ticket to restore attempts?", Do("click " + P + "Right/Sprite/recover_btn"));
        Assert.Contains("MainScene/300/Tip = Not enough Arena Ticket", Do("click " + Box + "BtnSure"));
        pool.itemsDic[28].num = 2;
        Assert.Contains(P + "Right/Sprite/recover_btn/challengeVolume_lab = 2", Do("click " + P + "Right/fresh_btn"));
        // Counted before the buy, so the refresh that follows a successful buy shows up as exactly
        // one more request.
        int asked = GameHarness.Sent(Opcodes.Request_GetArenaMain);
        Do("click " + P + "Right/Sprite/recover_btn");
        Do("click " + Box + "BtnSure");
        // Exactly one buy in total also proves that the earlier confirm without tickets sent none.
        Assert.Equal(1, GameHarness.Sent(Opcodes.Request_BuyArenaAtkNum));
        Assert.Equal(asked + 1, GameHarness.Sent(Opcodes.Request_GetArenaMain));

        string s = Do("click " + P + "guizheshuomingB");
        Assert.Contains("rulePanel/rank = 57", s);
        Assert.Contains("rulePanel/title = Corporal", s);
        Assert.DoesNotContain("rulePanel", Do("click MainScene/300/rulePanel/BtnClose"));

        Assert.Contains("MainScene/300/CommandPanel/Label = gold 200, arena score 20", Do("click " + P + "titleReward/BoxCollider"));
        Assert.Equal(1, GameHarness.Sent(Opcodes.Request_GetArenaTitleReward));
        // Confirming the reward dialog removes the title reward entry from the panel.
        Assert.DoesNotContain("titleReward", Do("click MainScene/300/CommandPanel/BtnSure"));
        Assert.Equal(0, PlayerLoop.errorCount);
    }

    [Fact]
    public void ResetCooldownBlockedChallengeAndTheTimersAskAgain()
    {
        // Replacements go in old/new pairs: no attempts left and a 60 second cooldown; "00:5"
        // again matches any second from 50 to 59.
        string s = Open("\"atkNum\": 3", "\"atkNum\": 0", "\"atkCd\": 0", "\"atkCd\": 60");
        Assert.Contains(P + "Right/Sprite/CDText = 00:5", s);
        Do("click " + P + "Right/duishouL/duishou0/btn");
        // Challenging with no attempts keeps the state at none, so no fight starts.
        Assert.Equal(GameStateManager.LevelState.none, Singleton<GameStateManager>.Instance.curState);

        // The cost is 10: one below asks to top up, the cost itself pays.
        pool.roleInfo.diamond = 9;
        Assert.Contains(Box + "Label = Needs 10 diamonds. Top up?", Do("click " + P + "Right/Sprite/reset_btn"));
        Do("click " + Box + "BtnCancel");
        pool.roleInfo.diamond = 10;
        Assert.Contains(Box + "Label = Pay 10 diamonds to clear the cooldown?", Do("click " + P + "Right/Sprite/reset_btn"));
        // Dropping to 9 after the dialog opened still shows the tip on confirm, so diamonds are
        // checked again when paying.
        pool.roleInfo.diamond = 9;
        Assert.Contains("MainScene/300/Tip = Not enough diamonds (9)", Do("click " + Box + "BtnSure"));
        pool.roleInfo.diamond = 10;
        int asked = GameHarness.Sent(Opcodes.Request_GetArenaMain);
        Do("click " + P + "Right/Sprite/reset_btn");
        Do("click " + Box + "BtnSure");
        Assert.Equal(1, GameHarness.Sent(Opcodes.Request_ClearArenaAtkCd));
        Assert.Equal(asked + 1, GameHarness.Sent(Opcodes.Request_GetArenaMain));

        // No request by 55 seconds but one by 59: a timer from the latest answer runs out between
        // them and asks the server again.
        Do("wait 55");
        Assert.Equal(asked + 1, GameHarness.Sent(Opcodes.Request_GetArenaMain));
        Do("wait 4");
        Assert.Equal(asked + 2, GameHarness.Sent(Opcodes.Request_GetArenaMain));

        GetArenaMainResponse a = Answer();
        // 8 equals the maximum shown earlier as 3/8, so the recover label reads full.
        a.atkNum = 8;
        GameHarness.server.Push(Opcodes.Response_GetArenaMain, a);
        Assert.Contains(P + "Right/Sprite/recover_lab = Attempts full", Do("show"));

        // A later refresh in cooldown blocks the challenge again.
        a.atkCd = 60;
        GameHarness.server.Push(Opcodes.Response_GetArenaMain, a);
        Do("show");
        // The first opponent's name is read from the panel's list rather than fixed as duishou0 as
        // in the other tests.
        MainScene_ArenaInitShowPanel arena = (MainScene_ArenaInitShowPanel)SceneMgr.Instance.current.panels[PANEL_ID.MainScene_ArenaPanel];
        Do("click " + P + "Right/duishouL/" + arena.challengUnitsList.transform.GetChild(0).name + "/btn");
        Assert.Equal(GameStateManager.LevelState.none, Singleton<GameStateManager>.Instance.curState);
    }

    [Fact]
    public void ChallengeLineUpRankingShopVipAndNewTitle()
    {
        Open();
        // The sample's first opponent: Bolt, id 201, with a two-unit enemy line-up, and no line-up
        // save requested yet.
        Do("click " + P + "Right/duishouL/duishou0/btn");
        ReadyFightModel m = pool.shareFightData.readyFightModel;
        Assert.Equal(GameStateManager.LevelState.fightStart, Singleton<GameStateManager>.Instance.curState);
        Assert.Equal(BattleType.BATTLE_ARENA, m.battleType);
        Assert.Equal("Bolt", m.enemyName);
        Assert.Equal(201, m.arena_atkId);
        Assert.Equal(2, m.enemyMatrix.Count);
        Assert.False(m.isToSaveJJCMatrix);

        // Clicking the free defence slot marks the line-up to be saved and stores it as a
        // six-entry matrix string.
        Do("click " + P + "Left/fangshoudui/tujianK2");
        Assert.True(pool.shareFightData.readyFightModel.isToSaveJJCMatrix);
        Assert.Equal("11,0,12,0,0,0", pool.shareFightData.persistentData.matrix);

        // Level 9 is one below the opening level of 10, so only a tip shows; at 10 the ranking
        // replaces the arena panel, and closing it brings the panel back.
        pool.roleInfo.level = 9;
        Assert.Contains("MainScene/300/Tip = The ranking opens at level 10", Do("click " + P + "paihangbangB"));
        pool.roleInfo.level = 10;
        string s = Do("click " + P + "paihangbangB");
        Assert.Contains("paihangjiemian/caption = Ranking", s);
        Assert.DoesNotContain("jingjiPanel", s);
        Assert.Contains(P + "Left/rank/paimingText = 57", Do("click MainScene/100/paihangjiemian/BtnClose"));

        int asked = GameHarness.Sent(Opcodes.Request_GetArenaMain);
        // Lowering VIP from 3 to 2 drops the attempt maximum from 8 to 7 and makes the panel ask
        // the server once more.
        pool.roleModel.vipLv = 2;
        Assert.Contains(P + "Right/Sprite/shengyuText = 3/7", Do("show"));
        Assert.Equal(asked + 1, GameHarness.Sent(Opcodes.Request_GetArenaMain));

        GetArenaMainResponse a = Answer();
        // A title of 3 is above the sample's, so the level-up tip shows its name and roleModel
        // takes the new title.
        a.title = 3;
        GameHarness.server.Push(Opcodes.Response_GetArenaMain, a);
        Assert.Contains("rankLevelUpTipsPanel/title = Sergeant", Do("show"));
        Assert.Equal(3, pool.roleModel.arenaTitle);

        // The exchange button opens the shop group with the arena shop as its default page.
        Do("click " + P + "duihuanB");
        GroupListPanel shop = (GroupListPanel)SceneMgr.Instance.current.panels[PANEL_ID.MainScene_ShopPanel];
        Assert.Equal(PANEL_ID.MainScene_AreanShopPanel, shop.default_panelId);
        Assert.True(shop.isVisable);
    }
}
