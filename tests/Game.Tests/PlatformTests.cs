/*
 * Checks how PlatformManager binds each PLATFORM_TYPE to a platform class, a payment type and an
 * SDK class, and what its SDK calls carry, by reading back the AndroidJavaClass call list. Each
 * test starts on the login scene with server 2 selected. Init switches the platform, EnterRole
 * picks a role so that pay and extend data have a role, level and server, and Pay fills pay_info
 * and runs one payment. Dispose clears the selected server, which the singleton keeps between
 * tests.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using com.torlebex.xxjn.proto;
using ProtoBuf;
using UnityEngine;
using Xunit;
using PT = PLATFORM_TYPE;
using PY = PAYMENT_TYPE;

public class PlatformTests : IDisposable
{
    SelectServerData.WsServerUnit server;

    // The login scene on server 2; the fixture's login answer names the 360 user "qh_key".
    public PlatformTests()
    {
        // Invariant culture keeps amounts such as "12.50" formatted with a dot.
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        GameHarness.Start("\"user\": \"tester\"", "\"user\": \"qh_key\"");
        // FindLast takes the last server with id 2 if the list holds more than one.
        server = SelectServerData.Instance.gameSever.FindLast(s => s.sId == 2);
        Singleton<LoginCtrl>.Instance.SelectLoginServer(server);
    }

    public void Dispose()
    {
        SelectServerData.Instance.curSelectServer = null;
    }

    void Init(PT type)
    {
        // The type is read by Initialize, which rebuilds PlatformManager.platform and pay_info's
        // payment type.
        GameMain.Instance.platform_type = type;
        PlatformManager.Initialize();
    }

    // Role 1 of the fixture (level 30, VIP 3) picked on server 2, whose address is then s2.test.
    void EnterRole()
    {
        GameHarness.PickRole();
        server.ip = "s2.test";
    }

    static AndroidJavaCall Last(string method)
    {
        // Asserts the method name of the newest recorded call and hands back its class name and
        // arguments.
        AndroidJavaCall c = AndroidJavaClass.calls[AndroidJavaClass.calls.Count - 1];
        Assert.Equal(method, c.method);
        return c;
    }

    /// <summary>
    /// Copies a[from] up to but not including a[to], so Cut(a, 1, 6) gives five elements.
    /// </summary>
    static object[] Cut(object[] a, int from, int to)
    {
        object[] r = new object[to - from];
        Array.Copy(a, from, r, 0, r.Length);
        return r;
    }

    object[] Pay(PT type, PAY_TYPE payType)
    {
        // Init comes first, so the pay_info fields below are set on the newly chosen platform.
        Init(type);
        PlatformManager.pay_info.type = payType;
        PlatformManager.pay_info.rechargeId = 3;
        PlatformManager.pay_info.roleId = 123456;
        PlatformManager.pay_info.productName = "Gems";
        PlatformManager.pay_info.amount = 12.5f;
        PlatformManager.pay_info.userId = "777";
        PlatformManager.pay_info.googleId = "g1";
        // The notify URL is built from the picked server's ip, which is why EnterRole sets it.
        PlatformManager.pay_info.notifyUrl = PlatformManager.getPayNotifyUrl();
        long t0 = GameMain.Instance.dataPool.GetServerTime();
        int n = AndroidJavaClass.calls.Count;
        PlatformManager.pay();
        string id = PlatformManager.pay_info.cpOrderId;
        // The order id is "1" followed by the server time, e.g. "11700000000" when the time is
        // 1700000000; the range allows one tick during pay.
        Assert.StartsWith("1", id);
        Assert.InRange(long.Parse(id.Substring(1)), t0, t0 + 1);
        // Null means pay made no SDK call, as happens when the order must first come from the game
        // server.
        return AndroidJavaClass.calls.Count == n ? null : Last("pay").args;
    }

    [Fact]
    public void EachTypeGetsItsBindingPaymentAndSdk()
    {
        // Triples of platform type, platform class and payment type; the last type has no payment.
        object[] table = {
            PT.PLATFORM_UC, typeof(UCPlatform), PY.UC_PAY,
            PT.PLATFORM_MI, typeof(MIPlatform), PY.MI_PAY,
            PT.PLATFORM_185, typeof(multiPlatform185), PY.MULTI185_PAY,
            PT.PLATFORM_YIJIE, typeof(YIJIEPlatform), PY.YIJIE_PAY,
            PT.PLATFORM_TENCENT, typeof(TencentPlatform), PY.TENCENT_PAY,
            PT.PLATFORM_R2, typeof(R2Platform), PY.GOOGLE_PAY,
            PT.PLATFORM_OPPO, typeof(OPPOPlatform), PY.OPPO_PAY,
            PT.PLATFORM_VIVO, typeof(VivoPlatform), PY.VIVO_PAY,
            PT.PLATFORM_HUAWEI, typeof(HuaweiPlatform), PY.HUAWEI_PAY,
            PT.PLATFORM_COOLPAD, typeof(CoolPadPlatform), PY.COOLPAD_PAY,
            PT.PLATFORM_LENOVO, typeof(LenovoPlatform), PY.LENOVO_PAY,
            PT.PLATFORM_JINLI, typeof(JinliPlatform), PY.JINLI_PAY,
            PT.PLATFORM_MEIZU, typeof(MeizuPlatform), PY.MEIZU_PAY,
            PT.PLATFORM_360, typeof(QIHU360Platform), PY.QIHU_360_PAY,
            PT.PLATFORM_BAIDU, typeof(BaiduPlatform), PY.BAIDU_PAY,
            PT.JE, typeof(KXPlatform), PY.NONE };
        HashSet<string> classes = new HashSet<string>();
        for (int i = 0; i < table.Length; i += 3)
        {
            Init((PT)table[i]);
            Assert.IsType((Type)table[i + 1], PlatformManager.platform);
            Assert.Equal(table[i + 2], PlatformManager.pay_info.paymentType);
            PlatformManager.login();
            classes.Add(Last("login").className);
        }
        // Sixteen distinct SDK class names show that each platform calls its own class.
        Assert.Equal(16, classes.Count);
    }

    [Fact]
    public void SdkCallsAndBasePayCarryTheirArguments()
    {
        EnterRole();
        Init(PT.PLATFORM_UC);
        PlatformManager.initSdk();
        Last("initSdk");
        // The success string splits at the comma into the session id and a numeric uid.
        UnitySingleton<SDKConnect>.Instance.OnLoginSuccess("sid9,42");
        Assert.Equal("sid9", PlatformManager.getSid());
        Assert.Equal(42L, PlatformManager.getUid());
        // With isSwitchLogin set, login re-initialises the SDK instead and clears the flag.
        PlatformManager.isSwitchLogin = true;
        PlatformManager.login();
        Last("initSdk");
        Assert.False(PlatformManager.isSwitchLogin);
        object[] a = Pay(PT.PLATFORM_UC, PAY_TYPE.PAY_ACT_GROWJJ);
        // The amount 12.5 goes out as 1250, a hundred times larger. The last argument joins server
        // id, role id, recharge id and a field the asserts expect as 51 here, 50 for PAY_ACT_DAILY
        // and 0 for PAY_NORMAL.
        Assert.Equal(new object[] { PlatformManager.pay_info.cpOrderId, "Gems", 1250, "http://s2.test:2015/recharge", "2,123456,3,51" }, a);
        PlatformManager.exitSDK();
        Last("exitSDK");
        Init(PT.PLATFORM_TENCENT);
        (PlatformManager.platform as TencentPlatform).loginType = TencentPlatform.platformType.WX;
        PlatformManager.login();
        Assert.Equal(new object[] { "WX" }, Last("login").args);
    }

    [Fact]
    public void StorePaysBuildTheirOwnArguments()
    {
        EnterRole();
        object[] a = Pay(PT.PLATFORM_BAIDU, PAY_TYPE.PAY_NORMAL);
        // Here the amount is a long and the user id goes last.
        Assert.Equal(new object[] { "Gems", 1250L, 10, "2,123456,3,0", "777" }, Cut(a, 1, 6));
        a = Pay(PT.PLATFORM_HUAWEI, PAY_TYPE.PAY_NORMAL);
        // This store takes the amount as a two-decimal string and appends a[3] to its extra data.
        Assert.Equal("12.50", a[0]);
        Assert.Equal("2,123456,3,0," + a[3], a[6]);
        Assert.Equal("http://s2.test:2015/recharge/huawei", a[5]);
        a = Pay(PT.PLATFORM_MEIZU, PAY_TYPE.PAY_NORMAL);
        // The user id is parsed to a long and the recharge id passed as text; the amount goes both
        // as "12.5" and as "12.50".
        Assert.Equal(new object[] { 777L, "3", "Gems" }, Cut(a, 1, 4));
        Assert.Equal(new object[] { 1, "12.5", "12.50" }, Cut(a, 6, 9));
        a = Pay(PT.PLATFORM_LENOVO, PAY_TYPE.PAY_ACT_DAILY);
        Assert.Equal(new object[] { "g1", PlatformManager.pay_info.cpOrderId, 1250, "2,123456,3,50" }, a);
        a = Pay(PT.PLATFORM_360, PAY_TYPE.PAY_NORMAL);
        // This store's extra data leaves out the server id, which goes separately along with the
        // server name; the role's level 30 and VIP "3" follow later.
        Assert.Equal(new object[] { 1025, "key", "1250", "Gems", "3", "http://s2.test:2015/recharge/pl360" }, Cut(a, 0, 6));
        Assert.Equal(new object[] { "123456,3,0", PlatformManager.pay_info.cpOrderId, 1, "2", "Server 2" }, Cut(a, 9, 14));
        Assert.Equal(new object[] { 30, 0, "3" }, Cut(a, 18, 21));
        PlatformManager.exitSDK();
        // exitSDK on this platform passes true.
        Assert.Equal(new object[] { true }, Last("exitSDK").args);
    }

    [Fact]
    public void JinliPaysOnlyOnTheServersOrder()
    {
        EnterRole();
        // A loopback listener plays the game server, because this store's payment waits for an
        // order from it.
        TcpListener server = new TcpListener(IPAddress.Loopback, 0);
        server.Start();
        NetworkManager net = UnitySingleton<NetworkManager>.Instance;
        net.Connect("127.0.0.1", ((IPEndPoint)server.LocalEndpoint).Port);
        Stream s = server.AcceptTcpClient().GetStream();
        PlatformManager.pay_info.userId = "777";
        Assert.Null(Pay(PT.PLATFORM_JINLI, PAY_TYPE.PAY_NORMAL));
        int op;
        // The first frame sent is the sign request, with the user id, the product name and the
        // extra data without the server id.
        GetVivoSignRequest req = Serializer.Deserialize<GetVivoSignRequest>(new MemoryStream(NetworkManager.ReadFrame(s, out op)));
        Assert.Equal(Opcodes.REQUEST_GET_VIVOSIGN, op);
        Assert.Equal("777|Gems|123456,3,0", req.user_id + "|" + req.product_name + "|" + req.extend_data);
        Assert.Equal("http://s2.test:2015/recharge/am", PlatformManager.pay_info.notifyUrl);
        MemoryStream body = new MemoryStream();
        Serializer.Serialize(body, new AmCreateOrderResponse { order_id = "AM-1" });
        // Replying with the order id lets the pending payment go on.
        NetworkManager.WriteFrame(s, Opcodes.RESPONSE_CREATE_AMORDER, body.ToArray());
        // Pumps NetworkManager.Update every 10 ms, for about 2 s at most, until the pay call
        // appears.
        for (int i = 0; i < 200 && AndroidJavaClass.calls.Count == 0; i++)
        {
            Thread.Sleep(10);
            net.Update();
        }
        // The SDK gets only the server's order id.
        Assert.Equal(new object[] { "AM-1" }, Last("pay").args);
        server.Stop();
    }

    [Fact]
    public void ExtendDataWaitsForARole()
    {
        Init(PT.PLATFORM_OPPO);
        // Before a role is picked, nothing is sent.
        PlatformManager.submitExtendData(SubmitExtendDataType.SelectServer);
        Assert.Empty(AndroidJavaClass.calls);
        EnterRole();
        PlatformManager.submitExtendData(SubmitExtendDataType.LevelUp);
        // After the role is picked, the call carries role id 1, level 30, VIP 3, and server 2 with
        // its name.
        Assert.Equal(new object[] { 4, 1L, 30, 3, 2, "Server 2" }, Last("submitExtendData").args);
    }
}
