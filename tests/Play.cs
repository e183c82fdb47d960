using System.Linq;
using UnityEngine;
using Xunit;

// The engine's state is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the game afresh in a scene that the host builds, and plays it through the host's
/// commands.
/// </summary>
static class Play
{
    public static void From(string scene)
    {
        foreach (GameObject obj in GameObject.all.ToList())
        {
            Object.Destroy(obj);
        }
        Time.timeScale = 1f;
        AudioListener.volume = 1f;
        Application.quitCalled = false;
        Host.Start(scene);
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
