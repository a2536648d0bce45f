// The host's part that Unity plays: starts the game and reads one command a line from standard input.
using System;
using System.IO;
using UnityEngine;

public static class Program
{
    public static void Main(string[] args)
    {
        int data = Array.IndexOf(args, "--data");
        string folder = data >= 0 && data + 1 < args.Length
            ? args[data + 1]
            : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "maze-memory");
        Directory.CreateDirectory(folder);
        Host host = new Host(folder, Console.Out);
        string line;
        while (!Engine.quitRequested && (line = Console.ReadLine()) != null)
        {
            host.Run(line);
        }
    }
}
