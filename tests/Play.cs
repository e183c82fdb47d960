using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Object = UnityEngine.Object;
using Xunit;

// The engine's state is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the game afresh in a scene that the host builds, and plays it through the host's
/// commands.
/// </summary>
static class Play
{
    // The word lists that the build copies beside its output.
    public static readonly string shipped = Path.Combine(AppContext.BaseDirectory, "StreamingAssets");

    public static void From(string scene, string wordFolder = null)
    {
        foreach (GameObject obj in GameObject.all.ToList())
        {
            Object.Destroy(obj);
        }
        Time.timeScale = 1f;
        AudioListener.volume = 1f;
        Application.quitCalled = false;
        Application.streamingAssetsPath = wordFolder ?? shipped;
        Host.Start(scene);
    }

    // Starts the Game scene on the test's own history list.
    public static Program Words(params string[] words)
    {
        string folder = Directory.CreateTempSubdirectory().FullName;
        File.WriteAllLines(Path.Combine(folder, "istorie.txt"), words);
        PlayerPrefs.SetInt("nr", 1);
        From("Game", folder);
        return Object.FindObjectOfType<Program>();
    }

    public static void Run(params string[] commands)
    {
        foreach (string command in commands)
        {
            Host.Run(command);
        }
    }

    public static GameObject Named(string name)
    {
        return GameObject.all.First(obj => obj.name == name);
    }
}
