// Does Unity's part: the first scene's GameMain object, then the player loop on standard input and output.
// Application finds Assets/ from the current folder up, so it runs from the repository root or below it.
using System;
using System.Text;
using UnityEngine;

public class Program
{
    public static void Main(string[] args)
    {
        Console.OutputEncoding = Encoding.UTF8;
        new GameObject("GameMain").AddComponent<GameMain>();
        PlayerLoop.Run(Console.In, Console.Out);
    }
}
