// Stands in for the Unity engine: the frame loop, time, keyboard input, preferences and the
// application, which the host drives once a frame.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        // Runs one frame: Start once before a behaviour's first Update, then Update and OnGUI, on
        // active, live objects only. Behaviours made during the frame start on the next.
        public static void RunFrame()
        {
            List<MonoBehaviour> behaviours = GameObject.all.SelectMany(obj => obj.components).OfType<MonoBehaviour>().ToList();
            try
            {
                foreach (MonoBehaviour behaviour in behaviours)
                {
                    if (!behaviour.started && Call(behaviour, "Start"))
                    {
                        behaviour.started = true;
                    }
                }
                foreach (MonoBehaviour behaviour in behaviours)
                {
                    if (behaviour.started)
                    {
                        Call(behaviour, "Update");
                    }
                }
                foreach (MonoBehaviour behaviour in behaviours)
                {
                    if (behaviour.started)
                    {
                        Call(behaviour, "OnGUI");
                    }
                }
            }
            finally
            {
                Input.held.Clear();
                Input.down.Clear();
            }
        }

        // Calls the method if the behaviour is live, enabled and on an active object; true then.
        static bool Call(MonoBehaviour behaviour, string method)
        {
            if (!behaviour.live || !behaviour.enabled || !behaviour.gameObject.activeSelf)
            {
                return false;
            }
            behaviour.GetType().GetMethod(method, Flags, Type.EmptyTypes)?.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, null, null);
            return true;
        }
    }

    public static class Time
    {
        public static float timeScale = 1f;

        public static float unscaledDeltaTime
        {
            get { return 1f / 60f; }
        }

        public static float deltaTime
        {
            get { return unscaledDeltaTime * timeScale; }
        }
    }

    public enum KeyCode
    {
        A, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
        Alpha0, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
        LeftShift, LeftAlt, Escape
    }

    // The host fills held and down before a frame; the frame clears them.
    public static class Input
    {
        public static readonly HashSet<KeyCode> held = new HashSet<KeyCode>();
        public static readonly HashSet<KeyCode> down = new HashSet<KeyCode>();

        public static bool GetKey(KeyCode key)
        {
            return held.Contains(key) || down.Contains(key);
        }

        public static bool GetKeyDown(KeyCode key)
        {
            return down.Contains(key);
        }
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

        public static int GetInt(string key)
        {
            return ints.GetValueOrDefault(key);
        }

        public static void SetInt(string key, int value)
        {
            ints[key] = value;
        }
    }

    public static class Application
    {
        public static string streamingAssetsPath = Path.Combine(AppContext.BaseDirectory, "StreamingAssets");
        public static bool quitCalled;

        public static void Quit()
        {
            quitCalled = true;
        }

        public static void LoadLevel(string name)
        {
            SceneManagement.SceneManager.LoadScene(name);
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.Error.WriteLine(message);
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        // What the host builds for each scene name.
        public static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        public static string activeScene;

        // Destroys the loaded objects, but those kept with DontDestroyOnLoad, and builds the scene.
        public static void LoadScene(string name)
        {
            if (!scenes.TryGetValue(name, out Action build))
            {
                throw new ArgumentException("Scene '" + name + "' is not in the build");
            }
            foreach (GameObject obj in GameObject.all.Where(obj => !obj.keepOnLoad).ToList())
            {
                Object.Destroy(obj);
            }
            activeScene = name;
            build();
        }
    }
}
