using System.Threading;
using com.torlebex.xxjn.proto;
using UnityEngine;
using Xunit;

public class GuildWarTests
{
    const string Def = "MainScene/200/guild_def_pan/";
    const string Info = "MainScene/200/guild_atc_pan/";

    // Runs the command, then shows until the server's answer brings expect on screen.
    static string Net(string cmd, string expect)
    {
        string s = GameHarness.Do(cmd);
        for (int i = 0; i < 50 && !s.Contains(expect); i++)
        {
            Thread.Sleep(100);
            s = GameHarness.Do("show");
        }
        return s;
    }

    // The main scene with the fixture's role 1 and its hero 11 (as LoginCtrl stores them), on a guild screen.
    static string Enter(string screen, string expect)
    {
        GameHarness.EnterMainScene();
        GameMain.Instance.dataPool.acountInfo.rolerId = 1;
        GameMain.Instance.dataPool.herosDic[11] = new CacheSoul { id = 11, soulId = 101, level = 12, quality = 3 };
        GameHarness.Do("click MainScene/100/MainUI2/Btn_GuildPanel");
        return Net("click MainScene/100/GuildPanel/" + screen, expect);
    }

    [Fact]
    public void DefenceSlotsShowEmptyRunningAndFinishedAndTheirButtonActs()
    {
        string s = Enter("Guild_Res_Def_Panel", "slot0/Btn = Recall");
        Assert.Contains(Def + "slot0/name = Hero A", s);
        Assert.Contains(Def + "slot0/time = 00:01:30", s);
        Assert.Contains(Def + "slot0/Btn = Recall", s);
        Assert.Contains(Def + "slot1/Btn = Collect", s);
        Assert.Contains(Def + "slot2/Btn = Send", s);
        Assert.DoesNotContain(Def + "slot2/hero/icon", s);

        // Running: recall only after the confirm.
        GameHarness.Do("click " + Def + "slot0/Btn");
        GameHarness.Do("click MainScene/300/ConfirmPanel/BtnCancel");
        GameHarness.Do("click " + Def + "slot0/Btn");
        s = Net("click MainScene/300/ConfirmPanel/BtnSure", Def + "slot0/Btn = Send");
        Assert.Single(GameHarness.server.received.FindAll(r => r.Key == Opcodes.REQUEST_GUILD_REMOVE_DEF_SOUL));
        Assert.Equal(11, GameHarness.server.Request<DefenceSoulRequest>(Opcodes.REQUEST_GUILD_REMOVE_DEF_SOUL).pid);
        Assert.Contains(Def + "slot0/Btn = Send", s);

        // Finished: claims.
        s = Net("click " + Def + "slot1/Btn", Def + "slot1/Btn = Send");
        Assert.Equal(12, GameHarness.server.Request<DefenceSoulRequest>(Opcodes.REQUEST_GUILD_GET_DEF_REWARD).pid);
        Assert.Contains(Def + "slot1/Btn = Send", s);
        Assert.Contains(Def + "slot0/Btn = Recall", s);

        // The countdown ends: finished.
        s = GameHarness.Do("wait 90");
        Assert.Contains(Def + "slot0/time = 00:00:00", s);
        Assert.Contains(Def + "slot0/Btn = Collect", s);

        // Empty: the hero choice for that slot; a pick sends the hero there.
        GameHarness.Do("click " + Def + "slot2/Btn");
        Assert.Equal(2, Singleton<GuildModel>.Instance.resDefIndex);
        s = Net("click MainScene/200/jiniangjiemian/Grid/Hero A", Def + "slot2/name = Hero C");
        DefenceSoulRequest add = GameHarness.server.Request<DefenceSoulRequest>(Opcodes.REQUEST_GUILD_ADD_DEF_SOUL);
        Assert.Equal(11, add.pid);
        Assert.Equal(2, add.index);
        Assert.DoesNotContain("jiniangjiemian", s);
        Assert.Contains(Def + "slot2/name = Hero C", s);
        Assert.Equal(0, PlayerLoop.errorCount);
    }

    [Fact]
    public void WarListInfoKillBannerAndResult()
    {
        string s = Enter("Guild_Res_War_Panel", "GuildResWarItem(Clone)[1]/num1");
        string list = "MainScene/200/guild_res_war_pan1/guilds/GuildResWarItem(Clone)";
        Assert.Contains(list + "/name1 = Iron Wolves", s);
        Assert.Contains(list + "/ectypeIcon/Sprite = Icon/emblem/frame2", s);
        Assert.Contains(list + "[1]/num1 = 300", s);

        // The pick is stored and asked for; both sides show, then the fixture's kill and result.
        s = Net("click " + list + "[1]", "killFx = ");
        Assert.Equal("Red Hawks", GameMain.Instance.dataPool.mGuildManager.mGuildModel.curSelectmodel.name);
        Assert.Equal("Red Hawks", GameHarness.server.Request<WarGuild>(Opcodes.REQUEST_GUILD_SHOW_READY_BATTLE).name);
        string atk = Info + "attackers/GuildResWarAtkItem(Clone)";
        string def = Info + "defenders/GuildResWarDefItem(Clone)";
        Assert.Contains(Info + "guildName = Red Hawks", s);
        Assert.Contains(atk + "/roleName = Me", s);
        Assert.Contains(atk + "[1]/roleName = Ally", s);
        Assert.Single(Lines(s, atk, "/tip = "));
        Assert.Equal(new string[] { "gedou1", "tuji1", "zhuangjia1" }, Lines(s, atk, "/jobIcon"));
        Assert.Equal(new string[] { "zhuangjia1", "tuji1", "gedou1" }, Lines(s, def, "/jobIcon"));
        Assert.Equal(new string[] { "2000", "1900", "700" }, Lines(s, def, "/power"));
        Assert.Contains(Info + "killFx = Me: 2 kills in a row", s);
        Assert.Contains(Info + "killFx/roleName/roleIcon = Icon/lihui/101", s);
        s = Net("show", "result/");
        Assert.Contains(Info + "result/soul0/exp = 120", s);
        Assert.DoesNotContain(Info + "result/soul1", s);
        Assert.DoesNotContain("killFx", GameHarness.Do("wait 2"));

        // A later kill shows again and hides after its delay; a result hero not owned keeps the row as it was.
        GameHarness.server.Push(Opcodes.RESPONSE_GUILD_WAR_SOUL_ACTION, new WarSoulActionResponse { role_name = "Ally", sid = 102, kills = 3 });
        Assert.Contains(Info + "killFx = Ally: 3 kills in a row", Net("show", "killFx = "));
        Assert.DoesNotContain("killFx", GameHarness.Do("wait 2"));
        GameHarness.server.Push(Opcodes.RESPONSE_GUILD_WAR_FINISH, new GuildWarFinishResponse { souls = { new RewardSoul { pid = 99, exp = 5 }, new RewardSoul { pid = 11, exp = 7 } } });
        s = Net("show", "soul1/exp = 7");
        Assert.Contains(Info + "result/soul0/exp = 120", s);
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
                r.Add(l.Substring(l.IndexOf(" = ") + 3));
            }
        }
        return r.ToArray();
    }
}
