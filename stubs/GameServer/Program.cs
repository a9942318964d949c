// Stand-in for the game's server: `GameServer <port> <fixture.json>` serves the fixture on 127.0.0.1.
using System;
using System.IO;
using System.Threading;

public class Program
{
    public static void Main(string[] args)
    {
        FixtureServer server = new FixtureServer(File.ReadAllText(args[1]));
        int port = server.Start(int.Parse(args[0]));
        Console.WriteLine("game server stand-in on 127.0.0.1:" + port);
        Thread.Sleep(Timeout.Infinite);
    }
}
