/*
 * Checks the guild defence slots and the guild resource war screens. Enter opens a guild screen
 * and waits for the server's answer. The defence test walks one slot through each state (running,
 * finished, empty) and checks what the button sends in each. The war test checks the picked
 * guild's detail, the kill banner and the result panel. GuildModel state written by a click
 * (resDefIndex, curSelectmodel) is read by the next step, and Lines pulls ordered values out of
 * the screen text for the list checks.
 */
using com.torlebex.xxjn.proto;
using UnityEngine;
using Xunit;

public class GuildWarTests
{
    const string Def = "MainScene/200/guild_def_pan/";
    const string Info = "MainScene/200/guild_atc_pan/";

    // The main scene as the fixture's role 1 (hero 11 among its heroes), on a guild screen.
    static string Enter(string screen)
    {
        GameHarness.EnterMainScene();
        GameHarness.Do("click MainScene/100/MainUI2/Btn_GuildPanel");
        return GameHarness.Net("click MainScene/100/GuildPanel/" + screen);
    }

    [Fact]
    public void DefenceSlotsShowEmptyRunningAndFinishedAndTheirButtonActs()
    {
        string s = Enter("Guild_Res_Def_Panel");
        // The fixture's slots: 0 is running with 1:30 left, 1 has finished and 2 is empty and
        // shows no hero icon.
        Assert.Contains(Def + "slot0/name = Hero A", s);
        Assert.Contains(Def + "slot0/time = 00:01:30", s);
        Assert.Contains(Def + "slot0/Btn = Recall", s);
        Assert.Contains(Def + "slot1/Btn = Collect", s);
        Assert.Contains(Def + "slot2/Btn = Send", s);
        Assert.DoesNotContain(Def + "slot2/hero/icon", s);

        // Running: recall only after the confirm.
        GameHarness.Do("click " + Def + "slot0/Btn");
        // Cancelling sends nothing: the count of 1 below covers both the cancelled attempt and the
        // confirmed one.
        GameHarness.Do("click MainScene/300/ConfirmPanel/BtnCancel");
        GameHarness.Do("click " + Def + "slot0/Btn");
        s = GameHarness.Net("click MainScene/300/ConfirmPanel/BtnSure");
        Assert.Equal(1, GameHarness.Sent(Opcodes.REQUEST_GUILD_REMOVE_DEF_SOUL));
        Assert.Equal(11, GameHarness.server.Request<DefenceSoulRequest>(Opcodes.REQUEST_GUILD_REMOVE_DEF_SOUL).pid);
        Assert.Contains(Def + "slot0/Btn = Send", s);

        // Finished: claims.
        s = GameHarness.Net("click " + Def + "slot1/Btn");
        Assert.Equal(12, GameHarness.server.Request<DefenceSoulRequest>(Opcodes.REQUEST_GUILD_GET_DEF_REWARD).pid);
        Assert.Contains(Def + "slot1/Btn = Send", s);
        // Collecting slot 1 leaves running slot 0 unchanged.
        Assert.Contains(Def + "slot0/Btn = Recall", s);

        // The countdown ends: finished, so the button claims, with no recall confirm.
        s = GameHarness.Do("wait 90");
        Assert.Contains(Def + "slot0/time = 00:00:00", s);
        Assert.Contains(Def + "slot0/Btn = Collect", s);
        s = GameHarness.Net("click " + Def + "slot0/Btn");
        Assert.DoesNotContain("ConfirmPanel", s);
        Assert.Equal(11, GameHarness.server.Request<DefenceSoulRequest>(Opcodes.REQUEST_GUILD_GET_DEF_REWARD).pid);

        // Empty: the hero choice for that slot; a pick sends the hero there.
        GameHarness.Do("click " + Def + "slot2/Btn");
        // The empty slot's index is stored in GuildModel so the hero pick sends it as add.index.
        Assert.Equal(2, Singleton<GuildModel>.Instance.resDefIndex);
        s = GameHarness.Net("click MainScene/200/jiniangjiemian/Grid/Hero A");
        DefenceSoulRequest add = GameHarness.server.Request<DefenceSoulRequest>(Opcodes.REQUEST_GUILD_ADD_DEF_SOUL);
        Assert.Equal(11, add.pid);
        Assert.Equal(2, add.index);
        Assert.DoesNotContain("jiniangjiemian", s);
        // The slot shows the server's answer, Hero C, not the picked Hero A.
        Assert.Contains(Def + "slot2/name = Hero C", s);
        Assert.Equal(0, PlayerLoop.errorCount);
    }

    [Fact]
    public void WarListInfoKillBannerAndResult()
    {
        string s = Enter("Guild_Res_War_Panel");
        string list = "MainScene/200/guild_res_war_pan1/guilds/GuildResWarItem(Clone)";
        Assert.Contains(list + "/name1 = Iron Wolves", s);
        Assert.Contains(list + "/ectypeIcon/Sprite = Icon/emblem/frame2", s);
        Assert.Contains(list + "[1]/num1 = 300", s);

        // The pick is stored and asked for; both sides show, then the fixture's kill and result.
        s = GameHarness.Net("click " + list + "[1]");
        // The picked guild is kept in curSelectmodel and sent to the server as a WarGuild.
        Assert.Equal("Red Hawks", GameMain.Instance.dataPool.mGuildManager.mGuildModel.curSelectmodel.name);
        Assert.Equal("Red Hawks", GameHarness.server.Request<WarGuild>(Opcodes.REQUEST_GUILD_SHOW_READY_BATTLE).name);
        string atk = Info + "attackers/GuildResWarAtkItem(Clone)";
        string def = Info + "defenders/GuildResWarDefItem(Clone)";
        Assert.Contains(Info + "guildName = Red Hawks", s);
        Assert.Contains(atk + "/roleName = Me", s);
        Assert.Contains(atk + "[1]/roleName = Ally", s);
        Assert.Single(Lines(s, atk, "/tip = "));
        // Lines keeps screen order, so these check the row order; defender powers run 2000, 1900,
        // 700.
        Assert.Equal(new string[] { "gedou1", "tuji1", "zhuangjia1" }, Lines(s, atk, "/jobIcon"));
        Assert.Equal(new string[] { "zhuangjia1", "tuji1", "gedou1" }, Lines(s, def, "/jobIcon"));
        Assert.Equal(new string[] { "2000", "1900", "700" }, Lines(s, def, "/power"));
        Assert.Contains(Info + "killFx = Me: 2 kills in a row", s);
        Assert.Contains(Info + "killFx/roleName/roleIcon = Icon/lihui/101", s);
        s = GameHarness.Net("show");
        Assert.Contains(Info + "result/soul0/exp = 120", s);
        Assert.DoesNotContain(Info + "result/soul1", s);
        // The kill banner hides after 2 seconds.
        Assert.DoesNotContain("killFx", GameHarness.Do("wait 2"));

        // A later kill shows again and hides after its delay; a result hero not owned keeps the row as it was.
        GameHarness.server.Push(Opcodes.RESPONSE_GUILD_WAR_SOUL_ACTION, new WarSoulActionResponse { role_name = "Ally", sid = 102, kills = 3 });
        Assert.Contains(Info + "killFx = Ally: 3 kills in a row", GameHarness.Net("show"));
        Assert.DoesNotContain("killFx", GameHarness.Do("wait 2"));
        GameHarness.server.Push(Opcodes.RESPONSE_GUILD_WAR_FINISH, new GuildWarFinishResponse { souls = { new RewardSoul { pid = 99, exp = 5 }, new RewardSoul { pid = 11, exp = 7 } } });
        s = GameHarness.Net("show");
        Assert.Contains(Info + "result/soul0/exp = 120", s);
        // The first entry, pid 99, is not an owned hero, so row soul0 keeps 120 from the earlier
        // result, while pid 11 in the second entry fills soul1 with 7.
        Assert.Contains(Info + "result/soul1/exp = 7", s);
        Assert.Equal(0, PlayerLoop.errorCount);
    }

    // The values of the screen lines that start with prefix and hold part.
    static string[] Lines(string screen, string prefix, string part)
    {
        System.Collections.Generic.List<string> r = new System.Collections.Generic.List<string>();
        foreach (string l in screen.Split('\n'))
        {
            if (l.StartsWith(prefix) && l.Contains(part))
            {
                // Takes the text after " = " (3 characters), e.g. "x/power = 2000" gives "2000".
                r.Add(l.Substring(l.IndexOf(" = ") + 3));
            }
        }
        return r.ToArray();
    }
}
