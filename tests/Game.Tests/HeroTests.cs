/*
 * Checks the hero detail panel: stepping between heroes, switching tabs, equipping, enhancing and
 * the reform answer, plus part cells and a friend's formation. OpenHero enters the main scene and
 * opens one hero from the hero list. Click and Do act on the screen only, while Net and Show also
 * wait for the server's answer. Tip matches a tip line whichever stack index it has. Several steps
 * write DataPool fields (item counts, gold, equipment level) to reach each refusal, so each test
 * depends on the order of its own steps.
 */
using System.Text.RegularExpressions;
using BlMobileUI;
using com.torlebex.xxjn.proto;
using UnityEngine;
using Xunit;

public class HeroTests
{
    /// <summary>
    /// D is the hero detail panel, S its equipment view and U the enhance popup on layer 300.
    /// </summary>
    const string D = "MainScene/100/jiniangshuxingjiemian/", S = D + "views/EquipView/", U = "MainScene/300/zhuangbeiqianghuav2/";

    static string Do(string cmd) { return GameHarness.Do(cmd); }
    static string Click(string path) { return Do("click " + path); }
    static string Net(string path) { return GameHarness.Net("click " + path); }
    static string Show() { return GameHarness.Net("show"); }

    /// <summary>
    /// The optional [n] accepts a stacked tip; Regex.Escape makes "+" in "Power 12000 + 230" match
    /// literally.
    /// </summary>
    static void Tip(string text, string s) { Assert.Matches(@"MainScene/300/Tip(\[\d\])? = " + Regex.Escape(text), s); }
    static T Req<T>(int opcode) { return GameHarness.server.Request<T>(opcode); }

    // The fixture's role; the hero opened from the main menu.
    static string OpenHero(string name)
    {
        GameHarness.EnterMainScene();
        Click("MainScene/100/MainUI2/Btn_MainScene_SoulPanel");
        return Click("MainScene/100/jiniangjiemian/Grid/" + name);
    }

    [Fact]
    public void HeroDetail_ShowsHero_StepsThroughHeroes_SwitchesTabs_TakesDressAndReformAnswers()
    {
        string s = OpenHero("Hero A");
        // Errors are compared against this baseline rather than against zero.
        int errors = PlayerLoop.errorCount;
        Assert.Contains(D + "power = Power 1575\n" + D + "name = Hero A\n" + D + "type = Melee\n", s);
        Assert.Contains(D + "stars/3 = star", s);
        Assert.DoesNotContain("LeftArrows", s);

        s = Click(D + "RightArrows");
        Assert.Contains(D + "name = Hero B", s);
        Assert.Contains("LeftArrows", s);
        s = Click(D + "RightArrows");
        Assert.Contains(D + "name = Hero C", s);
        Assert.DoesNotContain("RightArrows", s);
        // Closed and opened on another hero: the arrows of its own place.
        Click(D + "fanghuiB");
        s = Click("MainScene/100/jiniangjiemian/Grid/Hero B");
        Assert.Contains(D + "name = Hero B\n", s);
        // Hero B is in the middle of the list, so both arrows show after reopening on it.
        Assert.Contains(D + "LeftArrows = <\n" + D + "RightArrows", s);

        s = Click(D + "Skill");
        // The Skill tab sets SoulCtrl's curTab and hides the equipment view; Equip brings the
        // slots back.
        Assert.Equal(CurTab.Skill, Singleton<SoulCtrl>.Instance.curTab);
        Assert.DoesNotContain("EquipView", s);
        Assert.Contains(S + "Slots/Slot0", Click(D + "Equip"));

        Click(D + "LeftArrows");
        Click(S + "Slots/Slot1");
        s = Net(S + "ReplaceView/Grid/Item25/installBtn");
        Tip("Power 12000 + 230", s);
        Assert.Contains(S + "Slots/Slot1/icon_property = Icon/item/1002", s);
        // Hero A's power rises from 1575 to 1805, the same 230 the tip reports.
        Assert.Contains(D + "power = Power 1805", s);

        GameHarness.server.Push(Opcodes.RESPONSE_CACHE, new CacheResponse { heros = { new CacheSoul { id = 11, soulId = 101, level = 12, quality = 4, battlePower = 1800 } } });
        GameHarness.server.Push(RequestOpcode.R2055_REFORM_SOUL, new EmptyRequest());
        s = Show();
        // The reform answer raises power by 300, from 1805 to 2105, and the pushed quality 4 adds
        // the fourth star.
        Assert.Contains("MainScene/300/gaizaochenggong/name = Hero A\nMainScene/300/gaizaochenggong/power = Power 2105", s);
        Tip("Power 12000 + 300", s);
        Assert.Contains(D + "stars/4 = star", s);
        Assert.Equal(errors, PlayerLoop.errorCount);
    }

    [Fact]
    public void UpgradeEquip_ShowsCosts_SendsOnceOrTen_AnswerOpensConfirm_RefusesAtCapOrShort()
    {
        OpenHero("Hero A");
        Click(S + "Slots/Slot0");
        string s = Click(S + "UpgradeBtn");
        Assert.Contains(U + "level = 5", s);
        Assert.Contains(U + "materialNumOne = x1\n" + U + "costGoldOne = x600", s);
        // The ten button's label reads Enhance x2 with the summed costs of x3 material and x1300
        // gold.
        Assert.Contains(U + "materialNumTen1 = x3\n" + U + "costGoldTen = x1300\n" + U + "upgradetenBtn = Enhance x2", s);

        s = Net(U + "upgradeBtn");
        UpEquipLvRequest req = Req<UpEquipLvRequest>(Opcodes.REQUEST_UPEQUIPLVR);
        Assert.Equal(21, req.id);
        // Type 0 is a single enhance of equipment 21; type 1 below comes from the ten button.
        Assert.Equal(0, req.type);
        Assert.Contains("MainScene/300/qianghuachenggong/name = Iron Sword\nMainScene/300/qianghuachenggong/level = lv.6\nMainScene/300/qianghuachenggong/gain = +1", s);
        // The success panel replaces the enhance popup; closing it brings the popup back at level
        // 6 and updates the slot.
        Assert.DoesNotContain(U, s);
        s = Click("MainScene/300/qianghuachenggong/close");
        Assert.Contains(U + "level = 6", s);
        Assert.Contains(S + "Slots/Slot0/num_property = 6", s);

        Net(U + "upgradetenBtn");
        Assert.Equal(1, Req<UpEquipLvRequest>(Opcodes.REQUEST_UPEQUIPLVR).type);
        Click("MainScene/300/qianghuachenggong/close");

        DataPool pool = GameMain.Instance.dataPool;
        pool.itemsDic[27].num = 1;
        // One stone is short of the 2 needed, so only a tip shows.
        Tip("Needs 2 enhance stones", Click(U + "upgradeBtn"));
        pool.itemsDic[27].num = 3;
        pool.roleInfo.gold = 600;
        // 600 gold covers one enhance but not the ten button's 1300, which asks to buy gold.
        Assert.Contains("MainScene/300/ConfirmPanel/Label = Not enough gold. Buy gold?", Click(U + "upgradetenBtn"));
        pool.itemsDic[21].level = 10;
        Tip("Already at the top level", Click(U + "upgradeBtn"));
        Show();
        // Show waits for the server, then the count is still 2, so none of the three refusals sent
        // a request.
        Assert.Equal(2, GameHarness.Sent(Opcodes.REQUEST_UPEQUIPLVR));
    }

    [Fact]
    public void EquipSlots_MarkWhatTheBagHolds_ReplaceListInstallsOrTipsTheLevel()
    {
        string s = OpenHero("Hero C");
        // The weapon cell holds a copy worn by Hero B and a free one: the free copy counts.
        Assert.Contains(S + "Slots/Slot0/jiahao = + can equip", s);
        // Slot 1 has equipment the hero's level is too low for, so it is marked red.
        Assert.Contains(S + "Slots/Slot1/jiahao_red = + level too low", s);
        Tip("No equipment for this slot", Click(S + "Slots/Slot2"));

        Click(D + "LeftArrows");
        // Two steps left from Hero C reach Hero A.
        s = Click(D + "LeftArrows");
        Assert.Contains(S + "Slots/Slot0/num_property = 5", s);
        s = Click(S + "Slots/Slot0");
        string item = S + "ReplaceView/Grid/Item23/";
        // The pro text ends in a literal backslash-n; the copy is worn by Hero B, so the button
        // reads Replace.
        Assert.Contains(item + "num = x2\n" + item + "level = \n" + item + "needLevel = 1\n" + item + "pro = Attack 50\\n\n" + item + "user = Hero B\n" + item + "grid/icon = Icon/item/1001", s);
        Assert.Contains(item + "installBtn = Replace", s);
        Assert.Contains(S + "ReplaceView/Grid/Item26/lock = Locked", s);
        Tip("Needs level 15", Click(S + "ReplaceView/Grid/Item26/installBtn"));
        // The locked item only tips its level and sends no dress request.
        Assert.Equal(0, GameHarness.Sent(Opcodes.REQUEST_DRESSEQUIP));

        s = Click(item + "installBtn");
        Assert.DoesNotContain("ReplaceView", s);
        Show();
        DressEquipRequest req = Req<DressEquipRequest>(Opcodes.REQUEST_DRESSEQUIP);
        Assert.Equal(23, req.equipDbId);
        // The request pairs equipment 23 with Hero A's id 11.
        Assert.Equal(11, req.soulDbId);
    }

    [Fact]
    public void PartCells_LitWhenOwned_OpenOrigin_FormationHeroesFromTheServer()
    {
        OpenHero("Hero A");
        Click(D + "fanghuiB");
        string cell = "MainScene/200/mujianzhuangpeiPanel/Grid/ShipEquipSelectGrid(Clone)";
        string s = Click("MainScene/100/MainUI2/Btn_MainScene_zhuangBeiPanel");
        Assert.Contains(cell + "/icon = Icon/item/1001\n", s);
        // An unowned part shows a black icon; clicking it opens where it can be obtained.
        Assert.Contains(cell + "[2]/icon = Icon/item/1011 (black)", s);
        Assert.Contains("MainScene/300/huodetujin/name = Ion Cannon", Click(cell + "[2]"));

        s = Click("MainScene/100/MainUI2/Btn_FriendPanel_FriendInfoPanel");
        s = Show();
        // The friend panel asks the server once; its answer fills the formation heroes below.
        Assert.Equal(1, GameHarness.Sent(Opcodes.REQUEST_FRIEND_GET_ROLE_INFO));
        string hero = "MainScene/200/chatList/Grid/ReadyFightScene_ZhuZhengSoulGrid(Clone)/";
        Assert.Contains(hero + "avator = Icon/soul/101\n" + hero + "quality = Icon/quality/4\n" + hero + "level = 30\n" + hero + "power = 3000", s);
        Assert.Contains(hero + "stars/4 = star", s);
        Assert.Contains("(Clone)[1]/avator = Icon/soul/103", s);
    }
}
