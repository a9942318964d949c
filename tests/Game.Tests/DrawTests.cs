/*
 * Drives the draw panel through GameHarness, from the main scene, and checks what the panel shows
 * and which REQUEST_MANU draws it sends. Open enters the scene and opens the panel. Draw compares
 * the REQUEST_MANU count before and after a single click to tell a sent draw from none. Refused
 * also captures the screen and then dismisses the confirm dialog, so the next click does not land
 * on it. The tests change the live DataPool between clicks, so the order of steps inside each test
 * matters.
 */
using com.torlebex.xxjn.proto;
using UnityEngine;
using Xunit;

public class DrawTests
{
    /// <summary>
    /// Prefix shared by every panel line and click target in these tests.
    /// </summary>
    const string P = "MainScene/100/jianzaoPanel/";

    static DataPool Open()
    {
        // The four strings passed here set diamond and gold values for the scene; the tests below
        // find neither currency enough for a paid draw until they write roleInfo directly.
        GameHarness.EnterMainScene("\"diamond\": 500", "\"diamond\": 0", "\"gold\": 20000", "\"gold\": 0");
        GameHarness.Net("click MainScene/100/MainUI2/Btn_MainScene_JianZaoPanel");
        return GameMain.Instance.dataPool;
    }

    // Clicks a draw button: "manuId/num" of the draw request it sent, or "none" (known once the
    // server has answered what was sent after the click).
    static string Draw(string button)
    {
        // Baseline count: if the count is the same after the click, the panel refused locally (a
        // tip or a confirm) and asked nothing of the server.
        int n = GameHarness.Sent(Opcodes.REQUEST_MANU);
        GameHarness.Net("click " + P + button);
        if (GameHarness.Sent(Opcodes.REQUEST_MANU) == n)
        {
            return "none";
        }
        // Reads the ManuRequest sent for this opcode; the result string "manuId/num" lets one
        // Assert.Equal check both the draw kind and the count, e.g. "2/10".
        ManuRequest r = GameHarness.server.Request<ManuRequest>(Opcodes.REQUEST_MANU);
        return r.manuId + "/" + r.num;
    }

    static string Refused(string button)
    {
        Assert.Equal("none", Draw(button));
        string s = GameHarness.Do("show");
        // Cancels the ConfirmPanel that carried the refusal text, so the dialog does not swallow
        // the test's next click.
        GameHarness.Do("click MainScene/300/ConfirmPanel/BtnCancel");
        return s;
    }

    [Fact]
    public void DrawPanelShowsTheServersStateAndATimerAtZeroShowsTheFreeDraw()
    {
        Open();
        string s = GameHarness.Do("show");
        Assert.Contains(P + "common/onePrice = 1000\n" + P + "common/tenPic = Icon/money/gold\n" + P + "common/tenPrice = 9000\n", s);
        // The common timer starts about 5 seconds from free; the regex accepts 04 or 05 because
        // real time may already have ticked.
        Assert.Matches("common/time = 00:00:0[45] until free", s);
        Assert.DoesNotContain(P + "common/redDot", s);
        Assert.Contains(P + "advance/onePrice = Free\n" + P + "advance/tenPic = Icon/money/diamond\n" + P + "advance/tenPrice = 900\n" + P + "advance/time = Free now\n" + P + "advance/redDot", s);
        Assert.Contains("advance/tenTips = Guaranteed: a hero", s);
        Assert.Contains("advance/eventTipsTwo", s);
        Assert.Contains(P + "vip/c0/icon = Icon/item/2001", s);
        Assert.Contains(P + "vip/c0/num = 20", s);
        Assert.Contains(P + "vip/c2/icon = Icon/soul/103", s);

        // After the 5 seconds run out, the common draw turns free, shows its remaining count of 3
        // and gains the red dot it lacked above.
        s = GameHarness.Do("wait 5");
        Assert.Contains(P + "common/onePrice = Free\n", s);
        Assert.Contains(P + "common/time = Free draws left: 3\n" + P + "common/redDot", s);

        Assert.Contains("MainScene/200/RewardItemShow = Draw rewards", GameHarness.Do("click " + P + "rewardShowBtn"));
        Assert.Equal(0, PlayerLoop.errorCount);
    }

    [Fact]
    public void KeysPayFirstAndDrawCountsPickTheHints()
    {
        Open();
        // Four keys for the common draw and twelve for the advanced one: 4 covers one draw but not
        // ten, so only the common single switches to keys (4/1); 12 covers both advanced prices
        // (12/1, 12/10).
        GameHarness.server.Push(Opcodes.RESPONSE_CACHE, new CacheResponse { items = { new CacheItem { id = 1, itemId = 2003, num = 4 }, new CacheItem { id = 2, itemId = 2004, num = 12 } } });
        GetManuResponse state = new GetManuResponse();
        state.unit.Add(new ManuUnit { manuId = 1 });
        // freeTm 60 gives the 00:01:00 countdown; with these counts the advanced hint reads
        // "Chance: the event hero" instead of the "Guaranteed: a hero" shown earlier.
        state.unit.Add(new ManuUnit { manuId = 2, freeTm = 60, singleNum = 1, tenNum = 2 });
        GameHarness.server.Push(Opcodes.RESPONSE_GETMANU, state);
        string s = GameHarness.Net("show");
        Assert.Contains(P + "common/onePic = Icon/item/24301\n" + P + "common/onePrice = 4/1\n" + P + "common/tenPic = Icon/money/gold\n" + P + "common/tenPrice = 9000\n", s);
        Assert.Contains(P + "advance/onePic = Icon/item/24401\n" + P + "advance/onePrice = 12/1\n" + P + "advance/tenPic = Icon/item/24401\n" + P + "advance/tenPrice = 12/10\n" + P + "advance/time = 00:01:00 until free\n" + P + "advance/tenTips = Chance: the event hero\n" + P + "advance/btn", s);

        Assert.Equal("1/1", Draw("common/btnCommonBuyOne"));
        // Gold is 0 and four keys don't reach ten, so the common ten-draw is refused; the advanced
        // ten-draw still goes out because its twelve keys pay for it.
        Assert.Contains("Not enough gold", Refused("common/btnCommonBuyTen"));
        Assert.Equal("2/10", Draw("advance/btnAdvanceBuyTen"));
    }

    [Fact]
    public void BuyOneOrTenSendsTheDrawFreeOrPaidAndTheVipDrawNeedsItsLevel()
    {
        DataPool data = Open();
        Assert.Contains("Not enough gold", Refused("common/btnCommonBuyOne"));
        // The advanced single is free at the start, so it is sent even with 0 diamonds.
        Assert.Equal("2/1", Draw("advance/btnAdvanceBuyOne"));
        Assert.Contains("Not enough diamonds", Refused("advance/btnAdvanceBuyTen"));
        Assert.DoesNotContain("PurchaseVipPanel", GameHarness.Do("show"));

        GameHarness.Do("wait 5");
        Assert.Equal("1/1", Draw("common/btnCommonBuyOne"));
        // Exactly the prices, 9000 gold and 900 diamonds, are enough: the boundary counts as
        // affordable.
        data.roleInfo.gold = 9000;
        data.roleInfo.diamond = 900;
        Assert.Equal("1/10", Draw("common/btnCommonBuyTen"));
        Assert.Equal("2/10", Draw("advance/btnAdvanceBuyTen"));

        data.roleInfo.diamond = 299;
        data.roleModel.vipLv = 1;
        // Below VIP 2 the panel shows only a tip, with no confirm, so Draw is used here rather
        // than Refused.
        Assert.Equal("none", Draw("vip/btnVip"));
        Assert.Contains("MainScene/300/Tip = Opens at VIP 2", GameHarness.Do("show"));
        data.roleModel.vipLv = 2;
        Assert.Contains("Not enough diamonds", Refused("vip/btnVip"));
        data.roleInfo.diamond = 300;
        // VIP draw needs both level 2 and 300 diamonds; 299 was refused above and 300 sends "3/1".
        Assert.Equal("3/1", Draw("vip/btnVip"));
    }

    [Fact]
    public void VipResultShowsTheDropsRevealsHeroesOneByOneThenBuyAgainAndClose()
    {
        DataPool data = Open();
        data.roleModel.vipLv = 2;
        data.roleInfo.diamond = 300;
        Assert.Equal("3/1", Draw("vip/btnVip"));
        string v = P + "PurchaseVipPanel/";
        // Net waits for the server's answer to the VIP draw, so the result panel and its drops are
        // on screen.
        string s = GameHarness.Net("show");
        Assert.Contains(v + "i0/num = 10\n" + v + "i1/icon = Icon/soul/101\n", s);
        Assert.Contains(v + "i4/icon = Icon/item/2004\n", s);
        // The result panel's buttons stay hidden while heroes are still being revealed.
        Assert.DoesNotContain(v + "btn", s);
        Assert.Contains("GetSoulPanel/Label = Hero A\n", s);
        s = GameHarness.Do("click MainScene/300/GetSoulPanel/BtnSure");
        Assert.Contains("GetSoulPanel/Label = Hero B\n", s);
        s = GameHarness.Do("click MainScene/300/GetSoulPanel/BtnSure");
        Assert.DoesNotContain("GetSoulPanel", s);
        // The second hero was already owned, so the closing tip reports it turned into 20
        // fragments.
        Assert.Contains("Tip = You have Hero B: turned into 20 fragments of Hero B", s);

        // Once the reveal has finished and time has passed, Buy again and Close appear and only
        // the i1 drop carries the quality effect.
        s = GameHarness.Do("wait 5");
        Assert.Contains(v + "btnBuy = Buy again\n" + v + "btnClose = Close\n", s);
        Assert.DoesNotContain(v + "i0/fx", s);
        Assert.Contains(v + "i1/fx = quality_fx", s);

        data.roleInfo.diamond = 299;
        // Buy again checks the same 300-diamond price as the VIP button.
        Assert.Contains("Not enough diamonds", Refused("PurchaseVipPanel/btnBuy"));
        data.roleInfo.diamond = 300;
        Assert.Equal("3/1", Draw("PurchaseVipPanel/btnBuy"));
        // A new draw starts a new reveal, so the buttons are hidden again.
        Assert.DoesNotContain(v + "btn", GameHarness.Net("show"));
        GameHarness.Do("wait 5");
        s = GameHarness.Do("click " + v + "btnClose");
        Assert.DoesNotContain("PurchaseVipPanel", s);
        Assert.Contains(P + "vip/btnVip", s);
        Assert.Equal(0, PlayerLoop.errorCount);
    }
}
