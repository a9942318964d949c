/*
 * Checks the chat lines and the guild screens opened from the main menu: per-channel colours and
 * private-chat targets, guild messages with their buttons and the requests they send, the guild
 * list's apply and join rules, member operations and emblems. Open enters the main scene, clicks a
 * main-menu button and optionally a guild screen. Apply reads the last guild apply request as one
 * comparable string. Several tests then change roleInfo or push server responses and reopen a
 * screen, so the expected text depends on the steps that came before.
 */
using System;
using com.torlebex.xxjn.proto;
using UnityEngine;
using Xunit;

/// <summary>
/// Jobs 17 to 21: the chat lines and the guild lists, opened from the main menu.
/// </summary>
public class GuildListTests
{
    const string Guild = "MainScene/100/GuildPanel/";
    const string Screen = "MainScene/200/";

    // A command, then the server's answer (real time) and the screen.
    static string Do(string command)
    {
        return GameHarness.Net(command);
    }

    // The main scene as the fixture's role 1, then a main menu button and a guild screen button.
    static string Open(string menu, string screen = null)
    {
        GameHarness.EnterMainScene();
        string s = Do("click MainScene/100/MainUI2/" + menu);
        return screen == null ? s : Do("click " + Guild + screen);
    }

    static string Apply()
    {
        GuildApplyRequest a = GameHarness.server.Request<GuildApplyRequest>(Opcodes.REQUEST_GUILD_APPLY);
        // Joins guild id, accept flag and message id so one Assert.Equal checks all three, e.g.
        // "11,False,31".
        return a.union_id + "," + a.accept + "," + a.message_id;
    }

    /// <summary>
    /// Converts server seconds with GameTools: the hour is unpadded and the minute has two digits,
    /// so 9:05 becomes "[9:05]".
    /// </summary>
    static string Time(int tm)
    {
        DateTime d = GameTools.GetDateTimeFromNeedServerTime(tm);
        return "[" + d.Hour + ":" + d.Minute.ToString("00") + "]";
    }

    [Fact]
    public void ChatLinesAndPrivateChat()
    {
        string g = "MainScene/300/liaotianjiemian/Grid/";
        string s = Open("Btn_ChatPanel");
        // Each channel has its own colour prefix; the system line has no time or sender.
        Assert.Contains(g + "1/name = [FFFFFF][World]" + Time(1700000000) + " Me:\n" + g + "1/msg = [FFFFFF]Hello all\n", s);
        Assert.Contains(g + "2/name = [FF9600][World]" + Time(1700000300) + " Bob:\n", s);
        Assert.Contains(g + "3/name = [00EE00][Guild]" + Time(1700000360) + " Bob:\n", s);
        Assert.Contains(g + "4/name = [FF41DC][Private]" + Time(1700000420) + " To Bob:\n", s);
        Assert.Contains(g + "5/name = [FF41DC][Private]" + Time(1700000480) + " Bob:\n", s);
        Assert.Contains(g + "6/name = [FFFF00][System]\n" + g + "6/msg = [FFFF00]Server restarts at 6\n", s);
        // My own line and the notice start nothing; another player's line starts a private chat.
        GameHarness.Do("click " + g + "1/name");
        Assert.Contains("liaotianjiemian/siliao = \n", GameHarness.Do("click " + g + "6/name"));
        Assert.Contains("liaotianjiemian/siliao = Bob\n", GameHarness.Do("click " + g + "3/name"));
        Assert.Equal(0, PlayerLoop.errorCount);
    }

    [Fact]
    public void GuildMessagesByTypeAndAnswers()
    {
        string g = Screen + "Guild_Message_Panel/Grid/";
        string s = Open("Btn_GuildPanel", "Guild_Message_Panel");
        // Row 1 is its own creation request with Cancel; row 3's lab2 shows it is still waiting.
        Assert.Contains(g + "1/lab1 = You applied to create Eagles\n" + g + "1/lab2 = \n" + g + "1/quxiaoBtn = Cancel\n" + g + "2/", s);
        Assert.Contains(g + "2/lab2 = \n" + g + "3/lab1 = You applied to create Lions\n" + g + "3/lab2 = Waiting for an answer\n", s);
        Assert.Contains(g + "4/lab1 = Hawks asks to join\n" + g + "4/lab2 = \n" + g + "4/tongyiBtn = Accept\n" + g + "4/rejectBtn = Reject\n", s);
        DateTime d = GameTools.GetDateTimeFromNeedServerTime(1700000000);
        // Month and day are unpadded here, unlike the minute in Time.
        Assert.Contains(g + "5/lab1 = Joined on " + d.Year + "-" + d.Month + "-" + d.Day + "\n", s);
        // Without a guild: cancel, accept and reject answer the message's guild; a row given its
        // message again sends once a tap.
        MessagerListItem row = PlayerLoop.Find(g + "1").GetComponent<MessagerListItem>();
        row.InitModel(row.model);
        Do("click " + g + "1/quxiaoBtn");
        Assert.Equal("11,False,31", Apply());
        // The count stays 1 after InitModel was called a second time on the same row, so one tap
        // still sends one request.
        Assert.Equal(1, GameHarness.Sent(Opcodes.REQUEST_GUILD_APPLY));
        Do("click " + g + "4/tongyiBtn");
        Assert.Equal("15,True,34", Apply());
        Do("click " + g + "4/rejectBtn");
        Assert.Equal("15,False,34", Apply());

        // In a guild, as its leader: the guild's messages; accept and reject answer the applicant.
        GameMain.Instance.dataPool.roleInfo.union_id = 5;
        GameMain.Instance.dataPool.roleInfo.union_job = 1;
        // Leaving for the member screen and coming back reopens the message screen under the new
        // union_id and union_job.
        GameHarness.Do("click " + Guild + "Guild_Member_Panel");
        s = Do("click " + Guild + "Guild_Message_Panel");
        Assert.Contains(g + "1/lab1 = Eagles asks to join the guild\n" + g + "1/lab2 = \n" + g + "1/tongyiBtn = Accept\n" + g + "1/rejectBtn = Reject\n", s);
        Assert.Contains(g + "5/lab1 = The guild reached level 4\n", s);
        Do("click " + g + "1/tongyiBtn");
        HandleApplyRequest h = GameHarness.server.Request<HandleApplyRequest>(Opcodes.REQUEST_GUILD_HANDLE_APPLY);
        // As leader, Accept answers the applicant's message 31 through HANDLE_APPLY instead of
        // APPLY.
        Assert.True(h.message_id == 31 && h.accept);
        Do("click " + g + "1/rejectBtn");
        Assert.False(GameHarness.server.Request<HandleApplyRequest>(Opcodes.REQUEST_GUILD_HANDLE_APPLY).accept);

        // A plain member gets no buttons; a job change's sign and a crystal report's count pick the text.
        GameMain.Instance.dataPool.roleInfo.union_job = 3;
        GuildMessageResponse pushed = new GuildMessageResponse();
        pushed.messages.Add(new MessageUnit { message_type = 1, union_or_role_name = "Ann" });
        pushed.messages.Add(new MessageUnit { message_type = 5, union_or_role_name = "Bob", message_value = "-2" });
        pushed.messages.Add(new MessageUnit { message_type = 9, message_value = "Eagles,Ann,0", message_create_time = 1700000000 });
        GameHarness.server.Push(Opcodes.RESPONSE_GUILD_MESSAGE, pushed);
        s = GameHarness.Net("show");
        // Row 2 follows row 1's lab2 directly, which shows a plain member (job 3) gets no buttons;
        // a value of "-2" selects the demotion text.
        Assert.Contains(g + "1/lab2 = \n" + g + "2/lab1 = Bob was demoted to Vice leader\n", s);
        // The "\\n" is a literal backslash-n inside the label, because screen lines are split only
        // on real newlines; the count 0 in "Eagles,Ann,0" selects "took nothing".
        Assert.Contains(g + "3/lab1 = " + d.ToString("yyyy-MM-dd HH:mm") + "\\nEagles Ann took nothing\n", s);
        Assert.Equal(0, PlayerLoop.errorCount);
    }

    [Fact]
    public void GuildListApplyJoinAndFull()
    {
        string g = Screen + "Guild_noJoin_Panel/Grid/";
        string s = Open("Btn_GuildPanel", "Guild_noJoin_Panel");
        // The next row follows Apply directly, so nothing else is shown for row 1.
        Assert.Contains(g + "1/name = Eagles\n" + g + "1/owner = Ann\n" + g + "1/level = 3\n" + g + "1/num = 10/30\n" + g + "1/power = 90000\n" + g + "1/shenqing = Apply\n" + g + "2/", s);
        Assert.Contains(g + "3/power = 40000\n" + g + "3/yishenqing = Applied\n" + g + "4/", s);
        // Row 4 shows a level requirement instead of a button; row 5 has an empty requirement and
        // Join.
        Assert.Contains(g + "4/show = Needs level 40\n" + g + "5/", s);
        Assert.Contains(g + "5/show = \n" + g + "5/join = Join\n", s);
        // A row given its guild again sends once a click.
        GuildListItem row = PlayerLoop.Find(g + "1").GetComponent<GuildListItem>();
        row.InitModel(row.model);
        Do("click " + g + "1/shenqing");
        Assert.Equal("11,True,0", Apply());
        Assert.Equal(1, GameHarness.Sent(Opcodes.REQUEST_GUILD_APPLY));
        Do("click " + g + "5/join");
        // Join sends accept True with that guild's message id 77, unlike Apply's 0.
        Assert.Equal("15,True,77", Apply());
        // A full guild: the tip, no request.
        int sent = GameHarness.Sent(Opcodes.REQUEST_GUILD_APPLY);
        Assert.Contains("MainScene/300/Tip = The guild is full\n", Do("click " + g + "2/shenqing"));
        Assert.Equal(sent, GameHarness.Sent(Opcodes.REQUEST_GUILD_APPLY));
        // Another screen takes the list's place; close closes both.
        Assert.DoesNotContain("Guild_noJoin_Panel/Grid", Do("click " + Guild + "Guild_Emblem_Panel"));
        s = GameHarness.Do("click " + Guild + "close");
        Assert.DoesNotContain("GuildPanel/", s);
        Assert.DoesNotContain(Screen, s);
    }

    [Fact]
    public void GuildMembersOperateAndDetails()
    {
        string g = Screen + "Guild_Member_Panel/Grid/";
        string s = Open("Btn_GuildPanel", "Guild_Member_Panel");
        // Row 1 is the player's own and is followed directly by row 2, so it has no Operate
        // button.
        Assert.Contains(g + "1/name = Me\n" + g + "1/level = 30\n" + g + "1/power = 12000\n" + g + "1/job = Leader\n" + g + "1/donate = 500\n" + g + "1/online = Online\n" + g + "2/", s);
        Assert.Contains(g + "2/job = Member\n" + g + "2/donate = 300\n" + g + "2/online = Offline\n" + g + "2/caozuo = Operate\n", s);
        string[] buttons = { "up", "down", "exit" };
        for (int i = 0; i < 3; i++)
        {
            Assert.Contains(Screen + "OperateListPanel/" + buttons[i], GameHarness.Do("click " + g + "2/caozuo"));
            // Opening the operate list stores the chosen member in mGuildModel.memberUnit, which
            // the button then acts on.
            Assert.Equal("Bob", GameMain.Instance.dataPool.mGuildManager.mGuildModel.memberUnit.name);
            Assert.DoesNotContain("OperateListPanel", Do("click " + Screen + "OperateListPanel/" + buttons[i]));
            OperateMemberJobRequest op = GameHarness.server.Request<OperateMemberJobRequest>(Opcodes.REQUEST_GUILD_OPERATE_MEMBER_JOB);
            // up, down and exit send jobs 1, 2 and 0 for role 2; for example, i = 1 expects "2,2".
            Assert.Equal(2 + "," + new[] { 1, 2, 0 }[i], op.role_id + "," + op.job);
        }
        s = GameHarness.Do("click " + g + "2");
        string info = Screen + "roleDetailsPanel/";
        Assert.Contains(info + "name = Bob\n" + info + "level = 28\n" + info + "power = 11000\n", s);
        // Leaving the members closes the details.
        Assert.DoesNotContain(info, GameHarness.Do("click " + Guild + "Guild_Emblem_Panel"));
        Assert.Equal(0, PlayerLoop.errorCount);
    }

    [Fact]
    public void GuildEmblemsLocked()
    {
        string g = Screen + "huizhangPanel/Grid/";
        string s = Open("Btn_GuildPanel", "Guild_Emblem_Panel");
        Assert.Contains(g + "1/name = Eagle\n" + g + "1/icon = Icon/emblem/1\n" + g + "1/lock = lock\n" + g + "2/name = Lion\n", s);
        // No emblem carries a "using" line, so none is marked as in use.
        Assert.DoesNotContain("using", s);
        Assert.Contains("MainScene/300/Tip = This emblem is locked\n", GameHarness.Do("click " + g + "2"));
        Assert.Equal(0, PlayerLoop.errorCount);
    }
}
