// Starts the game from Title the way the host does, with a fresh save folder, and drives it with the host's commands.
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public sealed class Play : IDisposable
{
    public readonly string folder = Path.Combine(Path.GetTempPath(), "maze-tests-" + Guid.NewGuid().ToString("N"));
    public readonly StringWriter output = new StringWriter();
    public Host host;

    public Play(Action<DataHog> saved = null)
    {
        Directory.CreateDirectory(folder);
        DataHog.dataStorage = null;
        if (saved != null)
        {
            Start();
            saved(DataHog.dataStorage);
            DataHog.dataStorage.Save();
            DataHog.dataStorage = null;
        }
        Start();
    }

    void Start() => host = new Host(folder, output);

    public Play Run(params string[] lines)
    {
        foreach (string line in lines)
        {
            host.Run(line);
        }
        return this;
    }

    public static GameObject Object(string name) => GameObject.Find(name);
    public static string Text(string name) => Object(name).GetComponent<Text>().text;
    public static Vector3 At(string name) => Object(name).transform.position;
    public string File => System.IO.File.ReadAllText(Path.Combine(folder, "playerInfo.dat"));

    public void Dispose() => Directory.Delete(folder, true);
}
