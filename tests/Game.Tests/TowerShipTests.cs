/*
 * Checks the tower panel's floor nodes and its event picker, the ship hangar's build effect, owned
 * and black ships, buff slots and tips, and then, on their own, a buff unit's attack change and an
 * animator that keeps running while time is paused. The panel tests click through GameHarness and
 * read back the screen text. GameHarness.Net is used for clicks whose request the test then reads
 * from GameHarness.server.
 */
using System;
using com.lorlatra.battlemodule;
using com.torlebex.xxjn.proto;
using UnityEngine;
using Xunit;

public class TowerShipTests
{
    /// <summary>
    /// Path prefixes: T for the tower grid's floor nodes, E for the event picker, H for the first
    /// hangar ship and S for the first buff slot; later clones of the same name take [1], [2]
    /// suffixes.
    /// </summary>
    const string T = "MainScene/200/BATTLE_TOWERPanel/Grid/", E = "MainScene/Tower_random_event(Clone)/";
    const string H = "MainScene/100/mujianjiemian/Grid/mujianLihui(Clone)", S = "MainScene/200/mujian/Slots/shipDebuff(Clone)";

    static string Do(string cmd) { return GameHarness.Do(cmd); }

    /// <summary>
    /// Local position of the node found at the given screen path.
    /// </summary>
    static Vector3 At(string path) { return PlayerLoop.Find(path).transform.localPosition; }

    [Fact]
    public void TowerShowsItsNodesInTheirStatesAndPlacesAndAnEventIsPicked()
    {
        GameHarness.EnterMainScene();
        string s = GameHarness.Net("click MainScene/100/MainUI2/Btn_TowerInitShowPanel");
        // States 4 (box opened, events), 2 (passed, box to open), 1 (to fight), 0 (locked: black).
        Assert.Contains(T + "1/TowerState/icon = Icon/soul/101\n" + T + "1/TowerState/kuang = Icon/headframe/1\n" + T + "1/TowerState/passSign = Passed\n" + T + "1/BoxState = open\n" + T + "1/eventState = Event\n", s);
        Assert.Contains(T + "2/TowerState/passSign = Passed\n" + T + "2/BoxState = open4\n" + T + "3/", s);
        Assert.Contains(T + "3/TowerState/kuang = Icon/headframe/2\n" + T + "3/BoxState = unopen\n" + T + "4/TowerState/icon = Icon/soul/104 (black)\n", s);
        Assert.DoesNotContain(T + "3/TowerState/passSign", s);
        Assert.DoesNotContain(T + "2/eventState", s);
        // Only a floor to fight, or a box to open, takes a click.
        Assert.DoesNotContain("! not clickable", Do("click " + T + "3/TowerState") + Do("click " + T + "2/BoxState"));
        Assert.Contains("! not clickable", Do("click " + T + "4/TowerState"));
        Assert.Contains("! not clickable", Do("click " + T + "1/BoxState"));
        // Places from the icon config of each floor.
        Assert.Equal(new Vector3(0, 200, 0), At(T + "2/TowerState"));
        Assert.Equal(new Vector3(-120, 200, 0), At(T + "2/BoxState"));
        Assert.Equal(new Vector3(120, 60, 0), At(T + "1/eventState"));

        // Clicking the event removes its icon and opens the picker with three choices, numbered 0
        // to 2.
        s = Do("click " + T + "1/eventState");
        Assert.DoesNotContain(T + "1/eventState", s);
        Assert.Contains(E + "0/icon = Icon/TowerEvent/1\n" + E + "0/desc = Attack +10% on the next floor\n" + E + "1/icon = Icon/TowerEvent/2\n" + E + "1/desc = Restore 20% HP\n" + E + "2/icon = Icon/TowerEvent/3\n", s);
        s = GameHarness.Net("click " + E + "1");
        // Choice 1 shows TowerEvent icon 2 and sends event id 2.
        Assert.Equal(2, GameHarness.server.Request<RecTowerEventRequest>(Opcodes.Request_RecTowerEvent).eventId);
        Assert.DoesNotContain(E, s);
        Assert.Equal(0, PlayerLoop.errorCount);
    }

    [Fact]
    public void ShipsShowOwnedAndBlackBuildWithTheEffectAndShowBuffsAndTips()
    {
        GameHarness.EnterMainScene();
        string s = Do("click MainScene/100/MainUI2/Btn_MainScene_mMotherShipInitPanel");
        // Ship 1 is owned; ships 2 and 3 show black.
        Assert.Contains(H + "/icon = Icon/ship/1\n" + H + "[1]/icon = Icon/ship/2 (black)\n" + H + "[2]/icon = Icon/ship/3 (black)\n", s);
        Assert.DoesNotContain("u_motherShip", s);

        // Building ship 2: the effect plays with the ship's picture, then the picture shows owned.
        s = GameHarness.Net("click " + H + "[1]");
        // Clicking black ship 2 sends a create request for that ship id.
        Assert.Equal(2, GameHarness.server.Request<CreateShipRequest>(Opcodes.REQUEST_CREATESHIP).shipId);
        Assert.Contains(H + "[1]/u_motherShip = u_motherShip\n" + H + "[1]/u_motherShipParicle = u_motherShipParicle\n", s);
        Assert.DoesNotContain(H + "[1]/icon", s);
        ShipGrid grid = PlayerLoop.Find(H + "[1]").GetComponent<ShipGrid>();
        // The effect's plane uses the ship's icon texture as its "_caise" material texture.
        Assert.Equal("Icon/ship/2", grid.transform.Find("u_motherShip_fx/Plane").GetComponent<Renderer>().material.textures["_caise"].name);
        // After the wait the effect is gone and ship 2 shows owned, while ship 3 stays black.
        s = Do("wait 2");
        Assert.Contains(H + "[1]/icon = Icon/ship/2\n" + H + "[2]/icon = Icon/ship/3 (black)\n", s);
        // The ship manager now holds ship 2 under dbId 32.
        Assert.Equal(32, Singleton<ShipMgr>.Instance.GetByShipId(2).dbId);
        // Closing the hangar releases the effect's icon bundle.
        Assert.Single(grid.listReleaseAssetBundle);
        Do("click MainScene/100/mujianjiemian/close");
        Assert.Empty(grid.listReleaseAssetBundle);
        Assert.Null(grid.icon.sprite2D);

        // An owned ship: its picture and a buff icon per slot (strength 0 black, empty slot bare).
        Do("click MainScene/100/MainUI2/Btn_MainScene_mMotherShipInitPanel");
        s = Do("click " + H);
        Assert.Contains("MainScene/200/mujian/Ship/mujianShowLihui(Clone)/icon = Icon/ship/1\n", s);
        Assert.Contains(S + " = Slot\n" + S + "/icon = Icon/shipbuff/1002\n" + S + "/strength = +2\n" + S + "[1] = Slot\n" + S + "[1]/icon = Icon/shipbuff/1003 (black)\n" + S + "[2] = Slot\n", s);
        Assert.Contains("MainScene/300/Tip = No buff in this slot", Do("click " + S + "[1]"));
        // Tips add up rather than replace: the second one shows as Tip[1].
        Assert.Contains("MainScene/300/Tip[1] = No buff in this slot", Do("click " + S + "[2]"));
        const string B = "MainScene/300/shipBUffTipsPanel/Grid/shipBuffData(Clone)";
        s = Do("click " + S);
        // The tips panel lists every buff, strength 0 included, each with its description.
        Assert.Contains(B + "/icon = Icon/shipbuff/1002\n" + B + "/strength = +2\n" + B + "/desc = Raises firepower\n" + B + "[1]/icon = Icon/shipbuff/1003\n" + B + "[1]/strength = +0\n", s);
        // ShipModel records the buff type of the clicked slot.
        Assert.Equal(ShipBuffType.HuoLiQiangHua, Singleton<ShipModel>.Instance.shipBuffType);
        Assert.DoesNotContain(B, Do("click MainScene/300/shipBUffTipsPanel/close"));
        Assert.Equal(0, PlayerLoop.errorCount);
    }

    [Fact]
    public void Buff1001RaisesAttackByItsRateAndTakesItBack()
    {
        NormalControl owner = new NormalControl();
        owner.fightData.attack = owner.fightData.curAttack = 200f;
        SkillBuffEffectParamters paramters = new SkillBuffEffectParamters();
        paramters.paramters = new string[] { "0.25" };
        // With attack 200 and rate 0.25, BeforeUse gives 200 × 1.25 = 250 and AfterUse returns to
        // 200.
        Buff_1001_Unit buff = new Buff_1001_Unit(owner, paramters);
        buff.BeforeUse();
        Assert.Equal(250f, owner.fightData.curAttack);
        buff.AfterUse();
        Assert.Equal(200f, owner.fightData.curAttack);
        // Without its rate the buff cannot start.
        paramters.paramters = new string[0];
        // With no rate BeforeUse throws, and the owner's attack stays at 200.
        Assert.ThrowsAny<Exception>(() => new Buff_1001_Unit(owner, paramters).BeforeUse());
        Assert.Equal(200f, owner.fightData.curAttack);
    }

    [Fact]
    public void AnimatorUnsacleKeepsItsAnimatorRunningWhilePaused()
    {
        // Reset runs both first and last, bracketing the paused time scale this test sets.
        PlayerLoop.Reset();
        AnimatorUnsacle unscaled = new GameObject("Fx").AddComponent<AnimatorUnsacle>();
        unscaled.anim = unscaled.GetComponent<Animator>();
        Time.timeScale = 0f;
        // One frame at time scale 0 must leave the animator in unscaled update mode, so it keeps
        // running while paused.
        PlayerLoop.Frame();
        Assert.Equal(AnimatorUpdateMode.UnscaledTime, unscaled.anim.updateMode);
        PlayerLoop.Reset();
    }
}
