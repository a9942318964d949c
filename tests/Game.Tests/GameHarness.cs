using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using com.torlebex.xxjn.proto;
using UnityEngine;

/// <summary>
/// Starts the game as player/ does, in a fresh persistent folder, with the server stand-in serving
/// stubs/GameServer/sample.json on a free port that the settings' servers are pointed at.
/// </summary>
public static class GameHarness
{
    public const int Barrier = 99999;
    public static FixtureServer server;

    static GameHarness()
    {
        // The game finds Assets/ from the current folder up: start from the repository's root.
        Directory.SetCurrentDirectory(Path.GetFullPath(Path.Combine(Path.GetDirectoryName(SourceFile()), "../..")));
    }

    static string SourceFile([CallerFilePath] string path = null)
    {
        return path;
    }

    /// <summary>
    /// The login scene after the first-launch extraction, data tables loaded; the server answers
    /// from the sample fixture with the text replacements (pairs: old, new).
    /// </summary>
    public static string Start(params string[] replace)
    {
        if (server != null)
        {
            server.Stop();
        }
        PlayerLoop.Reset();
        ResetStatics();
        string persistent = Path.Combine(Path.GetTempPath(), "game-test-" + Guid.NewGuid().ToString("N"));
        Environment.SetEnvironmentVariable("GAME_PERSISTENT_PATH", persistent);
        string text = File.ReadAllText("stubs/GameServer/sample.json");
        for (int i = 0; i < replace.Length; i += 2)
        {
            text = text.Replace(replace[i], replace[i + 1]);
        }
        server = new FixtureServer(Fixture(text));
        int port = server.Start(0);
        new GameObject("GameMain").AddComponent<GameMain>();
        foreach (SelectServerData.WsServerUnit unit in SelectServerData.Instance.gameSever)
        {
            unit.port = port;
        }
        return PlayerLoop.Execute("wait 3");
    }

    // The fixture's text with an answer to the Barrier request, which Net waits for.
    static string Fixture(string text)
    {
        return text.Insert(text.IndexOf('{') + 1, "\"" + Barrier + "\": [{\"opcode\": " + Barrier + ", \"type\": \"EmptyRequest\"}],");
    }

    /// <summary>The main scene as the player enters it: login, then role 1 from the fixture's answers.</summary>
    public static string EnterMainScene(params string[] replace)
    {
        Start(replace);
        return PickRole();
    }

    /// <summary>From the login scene: the login to the selected server, then role 1, as the player picks it.</summary>
    public static string PickRole()
    {
        Singleton<LoginCtrl>.Instance.PtLogin("tester", "secret");
        Net("click ReadyLinkPtScene/100/Login/BtnLogin");
        return Net("click ReadyLinkPtScene/100/Login/Roles/Grid/CurRoleName(Clone)");
    }

    public static string Do(string command)
    {
        return PlayerLoop.Execute(command);
    }

    /// <summary>
    /// A command that asks the server, then the screen once the answers are in: the server answers
    /// the Barrier request sent after it last, and frames (with the clock still) run until it is back;
    /// a second Barrier, sent when the first is back, follows any request that the answers brought,
    /// so the server has them all when it is back; again while answers brought new requests.
    /// </summary>
    public static string Net(string command)
    {
        Do(command);
        int before;
        do
        {
            before = Received();
            int back = 0;
            Callback<object> done = delegate(object body)
            {
                if (++back == 1)
                {
                    UnitySingleton<NetworkManager>.Instance.Send(Barrier, new EmptyRequest());
                }
            };
            GameMain.Instance.evt.AddListener(Barrier, done);
            UnitySingleton<NetworkManager>.Instance.Send(Barrier, new EmptyRequest());
            float step = PlayerLoop.step;
            PlayerLoop.step = 0f;
            for (int i = 0; i < 2000 && back < 2; i++)
            {
                Thread.Sleep(5);
                PlayerLoop.Frame();
            }
            PlayerLoop.step = step;
            GameMain.Instance.evt.RemoveListener(Barrier, done);
        }
        while (Received() > before + 2);
        return Do("show");
    }

    /// <summary>How many requests of the opcode the server has received.</summary>
    public static int Sent(int opcode)
    {
        lock (server.received)
        {
            return server.received.FindAll(r => r.Key == opcode).Count;
        }
    }

    static int Received()
    {
        lock (server.received)
        {
            return server.received.Count;
        }
    }

    /// <summary>Game-wide statics (singletons, events, sub-modules) start empty, as in a new process.</summary>
    static void ResetStatics()
    {
        foreach (Type t in typeof(GameMain).Assembly.GetTypes())
        {
            if (!t.IsClass || t.IsAbstract || t.ContainsGenericParameters || t.GetConstructor(Type.EmptyTypes) == null)
            {
                continue;
            }
            Type singleton = typeof(Component).IsAssignableFrom(t) ? typeof(UnitySingleton<>) : typeof(Singleton<>);
            singleton.MakeGenericType(t).GetField("instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }
        ((System.Collections.IDictionary)typeof(EasyTouch.Messenger).GetField("table", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).Clear();
        GameTools.subModules.Clear();
    }
}
