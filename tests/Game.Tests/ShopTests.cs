/*
 * Opens each shop from the main menu of a role already in the main scene, and checks cells and
 * buying through the screen dump. Buy clicks a cell's buy button and reports the sound played and
 * the slot sent, comparing GameHarness.Sent counts to tell whether a packet left. Balances and VIP
 * level are set straight on the shared RoleInfoVo before each click, since each shop reads its own
 * currency.
 */
using System.Linq;
using com.torlebex.xxjn.proto;
using UnityEngine;
using Xunit;

public class ShopTests
{
    const string Arena = "MainScene/200/MainScene_AreanShopPanel/Grid/";
    const string Black = "MainScene/200/MainScene_BlackShopPanel/Grid/";

    /// <summary>
    /// The role info in the shared DataPool; tests change balances and VIP level here.
    /// </summary>
    static RoleInfoVo Role { get { return Singleton<DataPool>.Instance.roleInfo; } }

    /// <summary>
    /// Clicks the main menu button through GameHarness.Net and returns the screen after the shop
    /// opens.
    /// </summary>
    static string Open(string button, string grid)
    {
        return GameHarness.Net("click MainScene/100/MainUI2/Btn_" + button);
    }

    // Clicks the cell's buy button and gives the sound it played and the pos the shop's packet sent.
    static string Buy(string cell, int opcode)
    {
        // Counting sent packets before and after shows whether this click sent one; "none" marks
        // no packet.
        int before = GameHarness.Sent(opcode);
        GameHarness.Net("click " + cell + "/Buy");
        string pos = GameHarness.Sent(opcode) == before ? "none" : GameHarness.server.Request<BuyStoreRequest>(opcode).pos.ToString();
        // The sound name without its folder, followed by the slot, e.g. "buy 0".
        return AudioSource.played.Last().Replace("Audio/sound/", "") + " " + pos;
    }

    [Fact]
    public void EachShopShowsItsCells()
    {
        GameHarness.EnterMainScene();
        string s = Open("MainScene_AreanShopPanel", Arena);
        Assert.Contains(Arena + "Item0/Name = Arena Ticket\n", s);
        Assert.Contains(Arena + "Item0/Price = 100\n", s);
        Assert.Contains(Arena + "Item0/DropItemGridTiny(Clone)/Icon = Icon/item/2002\n", s);
        Assert.Contains(Arena + "Item0/DropItemGridTiny(Clone)/Num = 5\n", s);
        Assert.DoesNotContain(Arena + "Item0/SoldOut", s);
        // Equipment shows no count; no stock left shows the sold-out sign and greys the button.
        Assert.Contains(Arena + "Item1/DropItemGridTiny(Clone)/Num = \n", s);
        Assert.Contains(Arena + "Item1/SoldOut = Sold out\n", s);
        // A false SetButtonAtate.state is the greyed button.
        Assert.False(PlayerLoop.Find(Arena + "Item1/Buy").GetComponent<SetButtonAtate>().state);
        GameHarness.Do("click MainScene/200/MainScene_AreanShopPanel/Close");
        // Each row holds the main menu button, the panel it opens and the first cell's name; three
        // panels are named differently from their buttons.
        string[][] shops =
        {
            new[] { "MainScene_BlackShopPanel", "MainScene_BlackShopPanel", "Enhance Stone" },
            new[] { "MainScene_TowerShopPanel", "MainScene_TowerShopPanel", "Draw Ticket" },
            new[] { "MainScene_HuoXingShopPanel", "MainScene_huoxingkejiPanel", "Fine Enhance Stone" },
            new[] { "MainScene_MorraShopPanel", "MainScene_MorraStorePanel", "Advanced Draw Ticket" },
            new[] { "MainScene_GuildShopPanel", "MainScene_GuildStorePanel", "Guard Helmet" },
        };
        foreach (string[] shop in shops)
        {
            string grid = "MainScene/200/" + shop[1] + "/Grid/";
            Assert.Contains(grid + "Item0/Name = " + shop[2] + "\n", Open(shop[0], grid));
            // Close removes the panel from the screen.
            Assert.DoesNotContain("MainScene/200/" + shop[1], GameHarness.Do("click MainScene/200/" + shop[1] + "/Close"));
        }
        // The equipment panel opens the shop group on its HuoXing tab; closing the tab closes both.
        GameTools.OpenPanelIDManage(PANEL_ID.MainScene_ShopPanel, p => ((GroupListPanel)p).default_panelId = PANEL_ID.MainScene_HuoXingShopPanel);
        s = GameHarness.Net("show");
        // The main menu is hidden while the shop group is open.
        Assert.DoesNotContain("MainUI2", s);
        s = GameHarness.Do("click MainScene/200/MainScene_huoxingkejiPanel/Close");
        Assert.DoesNotContain("MainScene_huoxingkejiPanel", s);
        Assert.Contains("MainUI2/Btn_", s);
        // The group panel itself is no longer visible either.
        Assert.False(SceneMgr.Instance.current.panels[PANEL_ID.MainScene_ShopPanel].isVisable);
        Assert.Equal(0, PlayerLoop.errorCount);
    }

    [Fact]
    public void VipLockedCellsCannotBeBoughtOrInspected()
    {
        GameHarness.EnterMainScene();
        // VIP 4 is below the VIP 5 that Item2 needs.
        Role.vipLv = 4;
        Open("MainScene_AreanShopPanel", Arena);
        // The harness reports clicks on locked cells as not clickable, and nothing is sent.
        Assert.StartsWith("! not clickable", GameHarness.Do("click " + Arena + "Item2/Buy"));
        Assert.StartsWith("! not clickable", GameHarness.Do("click " + Arena + "Item2/DropItemGridTiny(Clone)"));
        Assert.Equal(0, GameHarness.Sent(Opcodes.Request_BuyArenaStore));
        string s = Open("MainScene_BlackShopPanel", Black);
        // Only locked cells show the VIP badge.
        Assert.Contains(Black + "Item2/SpriteVip/Label = VIP 5\n", s);
        Assert.DoesNotContain(Black + "Item0/SpriteVip", s);
        // VIP 5 unlocks the cell; with no balance set, the packet still goes, with the no-money
        // sound.
        Role.vipLv = 5;
        string grid = "MainScene/200/MainScene_huoxingkejiPanel/Grid/";
        Open("MainScene_HuoXingShopPanel", grid);
        Assert.Equal("no_money 1", Buy(grid + "Item1", Opcodes.REQUEST_BUY_GUANDA_STORE));
    }

    [Fact]
    public void BuyingChecksTheShopsOwnBalanceAndSendsThePos()
    {
        GameHarness.EnterMainScene();
        Open("MainScene_AreanShopPanel", Arena);
        // A balance equal to the price buys; short still sends, with the no-money sound.
        Role.arenaScore = 100;
        Assert.Equal("buy 0", Buy(Arena + "Item0", Opcodes.Request_BuyArenaStore));
        Role.arenaScore = 99;
        Assert.Equal("no_money 0", Buy(Arena + "Item0", Opcodes.Request_BuyArenaStore));
        Role.arenaScore = 1000;
        // A sold-out cell still sends its slot, with its own sound.
        Assert.Equal("sold_out 1", Buy(Arena + "Item1", Opcodes.Request_BuyArenaStore));
        GameHarness.Do("click MainScene/200/MainScene_AreanShopPanel/Close");
        // The arena score is zeroed, so a shop that read it would play the no-money sound instead
        // of buy.
        Role.arenaScore = 0;
        Role.jade = 41;
        Role.gundamMetal = 61;
        Role.fist_money = 121;
        Role.union_money = 251;
        // Rows of menu button, panel name and buy opcode.
        object[][] shops =
        {
            new object[] { "MainScene_TowerShopPanel", "MainScene_TowerShopPanel", Opcodes.REQUEST_BUYTOWERSTORE },
            new object[] { "MainScene_HuoXingShopPanel", "MainScene_huoxingkejiPanel", Opcodes.REQUEST_BUY_GUANDA_STORE },
            new object[] { "MainScene_MorraShopPanel", "MainScene_MorraStorePanel", Opcodes.REQUEST_BUY_FIST_STORE },
            new object[] { "MainScene_GuildShopPanel", "MainScene_GuildStorePanel", Opcodes.REQUEST_BUY_UNION_STORE },
        };
        foreach (object[] shop in shops)
        {
            string grid = "MainScene/200/" + shop[1] + "/Grid/";
            Open((string)shop[0], grid);
            Assert.Equal("buy 0", Buy(grid + "Item0", (int)shop[2]));
            GameHarness.Do("click MainScene/200/" + shop[1] + "/Close");
        }
        Assert.Equal(0, PlayerLoop.errorCount);
    }

    [Fact]
    public void BlackMarketShowsMoneyAndHalfPriceAndBuysWhenAffordable()
    {
        GameHarness.EnterMainScene();
        string s = Open("MainScene_BlackShopPanel", Black);
        // Each cell shows its currency icon, and only discounted cells show the half-price sign.
        Assert.Contains(Black + "Item0/Money = Icon/money/gold\n", s);
        Assert.Contains(Black + "Item0/Sprite = Half price\n", s);
        Assert.Contains(Black + "Item1/Money = Icon/money/diamond\n", s);
        Assert.DoesNotContain(Black + "Item1/Sprite ", s);
        // 800 diamonds is exactly Item1's price, and a paid purchase opens no confirm panel.
        Role.diamond = 800;
        Assert.Equal("buy 1", Buy(Black + "Item1", Opcodes.REQUEST_BUYBLACKSTORE));
        Assert.DoesNotContain("ConfirmPanel", GameHarness.Do("show"));
    }

    [Fact]
    public void HalfPriceHalvesTheCostAndShortMoneyOffersATopUpInstead()
    {
        GameHarness.EnterMainScene();
        Open("MainScene_BlackShopPanel", Black);
        // 75 at half price costs 37 gold.
        Role.gold = 36;
        // Unlike the arena shop, this one sends nothing when short and asks whether to buy gold
        // instead.
        Assert.Equal("no_money none", Buy(Black + "Item0", Opcodes.REQUEST_BUYBLACKSTORE));
        Assert.Contains("ConfirmPanel/Label = Not enough gold. Buy gold?\n", GameHarness.Do("show"));
        // The confirm panel sits on the last layer in UI.Layer.
        GameHarness.Do("click MainScene/" + UI.Layer[UI.Layer.Length - 1] + "/ConfirmPanel/BtnCancel");
        Role.gold = 37;
        // 37 gold, exactly the half price, buys.
        Assert.Equal("buy 0", Buy(Black + "Item0", Opcodes.REQUEST_BUYBLACKSTORE));
        Role.diamond = 799;
        // One diamond short of 800 sends nothing and offers a top-up.
        Assert.Equal("no_money none", Buy(Black + "Item1", Opcodes.REQUEST_BUYBLACKSTORE));
        Assert.Contains("ConfirmPanel/Label = Not enough diamonds. Top up?\n", GameHarness.Do("show"));
    }
}
