// Starts the game from Title the way the host does, with a fresh save folder, and drives it with the host's commands.
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public sealed class Play : IDisposable
{
    readonly string folder = Path.Combine(Path.GetTempPath(), "maze-tests-" + Guid.NewGuid().ToString("N"));
    readonly StringWriter output = new StringWriter();
    Host host;

    /// <summary>progress, if given, is set on the store and written by the game's own Save before the game starts again.</summary>
    public Play(Action<DataHog> progress = null)
    {
        Directory.CreateDirectory(folder);
        DataHog.dataStorage = null;
        host = new Host(folder, output);
        if (progress != null)
        {
            progress(DataHog.dataStorage);
            DataHog.dataStorage.Save();
            DataHog.dataStorage = null;
            host = new Host(folder, output);
        }
    }

    public Play Run(params string[] lines)
    {
        foreach (string line in lines)
        {
            host.Run(line);
        }
        return this;
    }

    /// <summary>From Title through level select to the level, past its 5 s memorize phase.</summary>
    public Play Open(int level)
    {
        Run("click Play");
        for (int panel = 1; panel <= (level - 1) / 10; panel++)
        {
            Run("click Right");
        }
        return Run("click " + level, "wait 5");
    }

    public static void Complete(DataHog store, int first, int last)
    {
        for (int level = first; level <= last; level++)
        {
            typeof(DataHog).GetField($"lv{level}Completed").SetValue(store, true);
        }
    }

    public string Output => output.ToString();
    public string File => System.IO.File.ReadAllText(Path.Combine(folder, "playerInfo.dat"));
    public static string Scene => UnityEngine.SceneManagement.SceneManager.GetActiveScene().name;
    public static GameObject Object(string name) => GameObject.Find(name);
    public static string Text(string name) => Object(name).GetComponent<Text>().text;
    public static bool Playing(string name) => Object(name).GetComponent<AudioSource>().isPlaying;

    public static void At(string name, float column, float row)
    {
        Vector3 position = Object(name).transform.position;
        Assert.Equal((Math.Round(column * 0.96, 3), Math.Round(row * 0.96, 3)), (Math.Round(position.x, 3), Math.Round(position.y, 3)));
    }

    public void Dispose() => Directory.Delete(folder, true);
}
