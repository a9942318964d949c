/*
 * Drives the login scene through GameHarness text commands and checks the screen dump, where each
 * line reads "path = text" and a "[n]" suffix picks the n-th object sharing a path. The tests go
 * from the platform login form, or an SDK login on store platforms, through the server list,
 * notices and the login packet to role choice and the main scene. Clicks that send packets go
 * through GameHarness.Net, whose server records each request for the asserts. SDK calls are read
 * back from the AndroidJavaClass call list.
 */
using com.torlebex.xxjn.proto;
using UnityEngine;
using Xunit;

public class LoginTests
{
    /// <summary>
    /// Each prefix is scene, layer and panel, so the notice panel sits on layer 300 while both
    /// login panels sit on 100.
    /// </summary>
    const string P = "ReadyLinkPtScene/100/PlatformLogin/", L = "ReadyLinkPtScene/100/Login/", N = "ReadyLinkPtScene/300/Notice/";

    /// <summary>
    /// Returns the screen dump after the command, which the asserts search for "path = text" lines.
    /// </summary>
    static string Do(string cmd) { return GameHarness.Do(cmd); }

    static Color Colour(string path) { return PlayerLoop.Find(path).GetComponent<UILabel>().color; }

    /// <summary>
    /// Gives the newest recorded Java call as text in class.method(args) form.
    /// </summary>
    static string LastCall() { return AndroidJavaClass.calls[AndroidJavaClass.calls.Count - 1].ToString(); }

    /// <summary>
    /// Clones share one name, so list entries are clicked by child index rather than by path.
    /// </summary>
    static void Click(string list, int index) { PlayerLoop.Find(list).transform.GetChild(index).gameObject.SendMessage("OnClick"); }

    // From the start to the login panel with the account tester/secret.
    static string ToLoginPanel()
    {
        GameHarness.Start();
        Do("type " + P + "Texture/RoleName tester");
        Do("type " + P + "Texture/Password secret");
        // The returned screen already holds the notice panel, which opens by itself when the login
        // panel is reached.
        return Do("click " + P + "Texture/BtnLogin");
    }

    [Fact]
    public void PlatformLoginFormChecksAndKeepsTheAccount()
    {
        string s = GameHarness.Start();
        // An empty account field ends in "= \n", and the default platform shows no SDK button
        // block.
        Assert.Contains(P + "Texture/RoleName = \n", s);
        Assert.DoesNotContain(P + "Tencent", s);
        Assert.Contains("Tip = Enter your account", Do("click " + P + "Texture/BtnLogin"));
        Do("type " + P + "Texture/RoleName tester");
        // The first tip is still listed, so the password tip is the second object at that path.
        Assert.Contains("Tip[1] = Enter your password", Do("click " + P + "Texture/BtnLogin"));
        Do("type " + P + "Texture/Password secret");
        s = Do("click " + P + "Texture/BtnLogin");
        // Success replaces the form with the login panel and saves both fields to PlayerPrefs.
        Assert.DoesNotContain(P, s);
        Assert.Contains(L + "BtnLogin = Login", s);
        Assert.Equal("tester", PlayerPrefs.GetString("PT_LOGIN_NAME"));
        Assert.Equal("secret", PlayerPrefs.GetString("PT_LOGIN_PASSWORD"));
        s = Do("click " + L + "BtnBackRegister");
        Assert.DoesNotContain(L, s);
        // Going back refills the form from the saved account and password.
        Assert.Contains(P + "Texture/RoleName = tester\n" + P + "Texture/Password = secret", s);
    }

    [Fact]
    public void TencentAndStorePlatformsLogInThroughTheSDKToTheMainMenu()
    {
        GameHarness.Start();
        // A platform change takes effect only after PlatformManager.Initialize and a scene reload,
        // so both follow each switch.
        GameMain.Instance.platform_type = PLATFORM_TYPE.PLATFORM_TENCENT;
        PlatformManager.Initialize();
        SceneMgr.Instance.ChangeScene(SceneId.ReadyLinkPtScene);
        // One frame later the form is gone, and this platform shows its own SDK login buttons
        // instead.
        Assert.DoesNotContain(P + "Texture", Do("wait 1"));
        string s = Do("click " + P + "Tencent/BtnLoginQQ");
        Assert.Equal("com.game.sdk.tencent.TencentSdk.login(QQ)", LastCall());
        Assert.Contains(L + "BtnLogin = Login", s);

        // A platform with no login buttons calls the SDK login by itself when the scene loads, and
        // lands straight on the login panel.
        GameMain.Instance.platform_type = PLATFORM_TYPE.PLATFORM_UC;
        PlatformManager.Initialize();
        SceneMgr.Instance.ChangeScene(SceneId.ReadyLinkPtScene);
        s = Do("wait 1");
        Assert.DoesNotContain(P + "T", s);
        Assert.EndsWith(".login()", LastCall());
        Assert.Contains(L + "Selected/Name = Server 1", s);
        // The notice that popped over the login panel is closed first, so later clicks reach the
        // panel beneath.
        Do("click " + N + "kuang/BtnClose");
        // Back must trigger exactly one new SDK login call rather than return to the form.
        int logins = AndroidJavaClass.calls.Count;
        Do("click " + L + "BtnBackRegister");
        s = Do("wait 1");
        Assert.Equal(logins + 1, AndroidJavaClass.calls.Count);
        Assert.EndsWith(".login()", LastCall());
        Assert.Contains(L + "Selected/Name = Server 1", s);
        s = GameHarness.Net("click " + L + "BtnLogin");
        // The login packet carries the session id from the SDK login, not a typed account.
        Assert.Equal(AndroidJavaClass.TEST_SID, GameHarness.server.Request<LoginRequest>(Opcodes.REQUEST_LOGIN_MSG).sid);
        s = GameHarness.Net("click " + L + "Roles/Grid/CurRoleName(Clone)");
        Assert.IsType<MainScene>(SceneMgr.Instance.current);
    }

    [Fact]
    public void ServerListGroupsRowsAndPicking()
    {
        ToLoginPanel();
        // Adds 21 servers, ids 3 to 23, to the fixture's two, giving 23 in all; id 21 gets state
        // 4.
        for (int i = 3; i <= 23; i++)
        {
            SelectServerData.WsServerUnit unit = new SelectServerData.WsServerUnit();
            unit.sId = i;
            unit.sName = "S" + i;
            unit.state = i == 21 ? 4 : 0;
            SelectServerData.Instance.gameSever.Add(unit);
        }
        string s = Do("click " + L + "Selected/curServer"), g = L + "ServerList/Groups", u = L + "ServerList/Servers";
        // Groups hold 20 servers each, so 23 servers split into 1-20 and 21-40, and the first
        // group fills all 20 rows.
        Assert.Contains(g + "/CurServerGroupUnit(Clone) = Servers 1-20\n" + g + "/CurServerGroupUnit(Clone)[1] = Servers 21-40", s);
        Assert.Equal(20, PlayerLoop.Find(u).transform.childCount);
        u += "/CurServerUnit(Clone)";
        // Number is built from sId and Name from sName; the fixture's second server has "Server 2"
        // for both.
        Assert.Contains(u + "[1]/Number = Server 2\n" + u + "[1]/Name = Server 2\n" + u + "[1]/State = Hot", s);
        Click(g, 1);
        s = Do("show");
        // Group 21-40 opens with server 21 first, and its state 4 also shows as Hot.
        Assert.Contains(u + "/Number = Server 21\n" + u + "/Name = S21\n" + u + "/State = Hot", s);
        // 0.972549 is 248/255, the same green checked on the selected row below.
        Assert.Equal(0.972549f, Colour(u + "/State").g, 4);
        // Picking a row closes the list and copies the server into the Selected block.
        Click(L + "ServerList/Servers", 0);
        s = Do("show");
        Assert.DoesNotContain("ServerList", s);
        Assert.Contains(L + "Selected/Number = Server 21\n" + L + "Selected/Name = S21\n" + L + "Selected/State = Hot", s);
        Assert.Equal(248f / 255f, Colour(L + "Selected/State").g, 4);
    }

    [Fact]
    public void LoginPanelShowsTheServerAndRefusesBusyAndMaintenance()
    {
        string s = ToLoginPanel();
        Assert.Contains(L + "Selected/Number = Server 1\n" + L + "Selected/Name = Server 1\n" + L + "Selected/State = Good", s);
        Assert.Contains(L + "Version = Ver. 1.0.0", s);
        // Good is drawn in the green (9/255, 1, 0).
        Assert.Equal(new Color(9f / 255f, 1f, 0f), Colour(L + "Selected/State"));
        SelectServerData.WsServerUnit server = SelectServerData.Instance.curSelectServer;
        // States 1 and 2 send no login packet, so nothing reaches the harness server; state 3 is
        // let through.
        server.state = 1;
        GameHarness.Net("click " + L + "BtnLogin");
        server.state = 2;
        GameHarness.Net("click " + L + "BtnLogin");
        Assert.Empty(GameHarness.server.received);
        server.state = 3;
        s = GameHarness.Net("click " + L + "BtnLogin");
        LoginRequest req = GameHarness.server.Request<LoginRequest>(Opcodes.REQUEST_LOGIN_MSG);
        Assert.Equal("tester secret", req.user + " " + req.password);
        // Once the reply arrives, the typed account is also stored in the data pool's loginVo.
        Assert.Equal("tester", GameMain.Instance.dataPool.loginVo.player.user);
        Assert.DoesNotContain(L + "BtnLogin", s);
    }

    [Fact]
    public void NoticesOpenByThemselvesTabsCheckboxAndButtons()
    {
        string s = ToLoginPanel();
        // The first tab starts selected and its text shows.
        Assert.Contains(N + "Tabs/ButtonTagItem(Clone) = Welcome\n" + N + "Tabs/ButtonTagItem(Clone)/Selected = tab_selected\n" + N + "Tabs/ButtonTagItem(Clone)[1] = Maintenance\n" + N + "kuang/noticeText/Text = Welcome to the game.", s);
        Click(N + "Tabs", 1);
        s = Do("show");
        Assert.Contains("(Clone) = Welcome\n" + N + "Tabs/ButtonTagItem(Clone)[1] = Maintenance\n" + N + "Tabs/ButtonTagItem(Clone)[1]/Selected = tab_selected\n" + N + "kuang/noticeText/Text = Servers restart at 4:00.", s);
        // Ticking the checkbox stores a non-empty mark in PlayerPrefs; after that, reaching the
        // login panel again opens no notice.
        Do("click " + N + "kuang/Checkbox");
        Assert.NotEqual("", PlayerPrefs.GetString("POP_NOTICE_MARK"));
        Assert.DoesNotContain(N, Do("click " + N + "kuang/BtnSure"));
        Do("click " + L + "BtnBackRegister");
        Assert.DoesNotContain(N, Do("click " + P + "Texture/BtnLogin"));
        // The Notice button still opens the panel by hand, and unticking clears the mark.
        s = Do("click " + L + "Notice");
        Assert.Contains(N + "kuang/noticeText/Text = Welcome to the game.", s);
        Do("click " + N + "kuang/Checkbox");
        Assert.Equal("", PlayerPrefs.GetString("POP_NOTICE_MARK"));
        Assert.DoesNotContain(N, Do("click " + N + "kuang/BtnClose"));
        // With no notices, the button shows a tip on layer 300 instead of the panel.
        NoticeData.Instance.notices.Clear();
        s = Do("click " + L + "Notice");
        Assert.DoesNotContain(N, s);
        Assert.Contains("ReadyLinkPtScene/300/Tip = No notices", s);
    }

    [Fact]
    public void PlayerLogsInPicksARoleAndReachesTheMainMenu()
    {
        ToLoginPanel();
        // The notice is closed first so the click reaches the login button.
        Do("click " + N + "kuang/BtnClose");
        string s = GameHarness.Net("click " + L + "BtnLogin");
        string r = L + "Roles/Grid/CurRoleName(Clone)";
        // Every role of the account is listed with its server's name.
        Assert.Contains(r + "/Name = Aria\n" + r + "/Server = Server 1\n" + r + "[1]/Name = Bran\n" + r + "[1]/Server = Server 2", s);
        s = GameHarness.Net("click " + r);
        // Clicking the first role sends its rolerId, 1.
        Assert.Equal(1, GameHarness.server.Request<RoleInfoRequest>(Opcodes.REQUEST_ROLE_INFO).rolerId);
        Assert.IsType<MainScene>(SceneMgr.Instance.current);
        Assert.Contains("MainScene/100/MainUI2/", s);
        DataPool pool = GameMain.Instance.dataPool;
        // The role info replies fill the data pool; the server time lands within 5 of the
        // fixture's 1700000000.
        Assert.Equal(1, pool.acountInfo.rolerId);
        Assert.Equal(30, pool.roleInfo.level);
        Assert.Equal(3, pool.roleModel.vipLv);
        Assert.Equal(102, pool.herosDic[12].soulId);
        Assert.Equal(11, pool.itemsDic[21].ownerId);
        Assert.InRange(pool.GetServerTime(), 1700000000, 1700000005);
        // No errors were logged along the way.
        Assert.Equal(0, PlayerLoop.errorCount);
    }
}
