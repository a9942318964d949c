using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using UnityEngine;

/// <summary>
/// Starts the game as player/ does, in a fresh persistent folder, with the server stand-in serving
/// stubs/GameServer/sample.json on a free port that the settings' servers are pointed at.
/// </summary>
public static class GameHarness
{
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

    /// <summary>The login scene after the first-launch extraction, data tables loaded.</summary>
    public static string Start()
    {
        if (server != null)
        {
            server.Stop();
        }
        PlayerLoop.Reset();
        ResetStatics();
        string persistent = Path.Combine(Path.GetTempPath(), "game-test-" + Guid.NewGuid().ToString("N"));
        Environment.SetEnvironmentVariable("GAME_PERSISTENT_PATH", persistent);
        server = new FixtureServer(File.ReadAllText("stubs/GameServer/sample.json"));
        int port = server.Start(0);
        new GameObject("GameMain").AddComponent<GameMain>();
        foreach (SelectServerData.WsServerUnit unit in SelectServerData.Instance.gameSever)
        {
            unit.port = port;
        }
        return PlayerLoop.Execute("wait 3");
    }

    /// <summary>The main scene, connected to the server stand-in, as after picking a role.</summary>
    public static string EnterMainScene()
    {
        Start();
        SelectServerData.WsServerUnit unit = SelectServerData.Instance.gameSever[0];
        UnitySingleton<NetworkManager>.Instance.Connect(unit.ip, unit.port);
        SceneMgr.Instance.ChangeScene(SceneId.MainScene);
        return PlayerLoop.Execute("wait 0.5");
    }

    public static string Do(string command)
    {
        return PlayerLoop.Execute(command);
    }

    /// <summary>A command that asks the server, then the screen once the answer (real time) is in.</summary>
    public static string Net(string command)
    {
        Do(command);
        Thread.Sleep(300);
        return Do("show");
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
