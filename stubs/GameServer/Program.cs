// Stand-in for the game's server: answers each request opcode from a fixture file.
using System;

public class Program
{
    public static void Main(string[] args)
    {
        Console.WriteLine("usage: GameServer <port> <fixture.json>");
    }
}
