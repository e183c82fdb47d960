/*
 * Runs the game from the console: it loads MainMenu, then reads one command per line, applies it,
 * advances frames and prints the screen after each command that succeeds. Commands only fill the
 * static Input sets or call a component method, and then call Engine.RunFrame, which clears the
 * input after each frame. A failing command prints its message and the loop goes on. The loop
 * stops at end of input or once the game has called Application.Quit.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Does the engine's part for the game: loads MainMenu, turns each typed command into key
/// presses, a button click or waiting, runs the frames and prints the screen as text.
/// </summary>
public static class Host
{
    public static void Main()
    {
        // Print's float text uses the current culture, so this keeps decimal points as dots on any
        // machine.
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        Start("MainMenu");
        Print();
        string line;
        // The quit flag is checked before reading, so a command that quits ends the loop without
        // reading more input.
        while (!Application.quitCalled && (line = Console.ReadLine()) != null)
        {
            if (line.Trim() == "")
            {
                continue;
            }
            try
            {
                Run(line.Trim());
                Print();
            }
            catch (Exception e)
            {
                Console.WriteLine("error: " + e.Message);
            }
        }
        Console.WriteLine(Application.quitCalled ? "The game called Application.Quit: bye." : "End of input: bye.");
    }

    // Registers the scenes, loads the first and runs one frame.
    public static void Start(string scene)
    {
        Scenes.Register();
        SceneManager.LoadScene(scene);
        // This frame runs Start on the scene's behaviours before the first Print.
        Engine.RunFrame();
    }

    // key NAME[+NAME…], click Type.Method or wait SECONDS.
    public static void Run(string command)
    {
        // Splits only at the first space, so "key LeftShift+A" gives "key" and "LeftShift+A"; a
        // bare word gets an empty argument.
        string[] parts = command.Split(' ', 2, StringSplitOptions.TrimEntries);
        string argument = parts.Length > 1 ? parts[1] : "";
        if (parts[0] == "key")
        {
            // An empty argument becomes one empty name, which Key rejects.
            KeyCode[] keys = argument.Split('+').Select(Key).ToArray();
            // All keys but the last are held and the last is pressed this frame, so "LeftShift+A"
            // makes GetKey(LeftShift) and GetKeyDown(A) true.
            Input.held.UnionWith(keys.SkipLast(1));
            Input.down.Add(keys.Last());
            Engine.RunFrame();
        }
        else if (parts[0] == "click")
        {
            Click(argument);
            Engine.RunFrame();
        }
        else if (parts[0] == "wait")
        {
            float seconds = float.Parse(argument, CultureInfo.InvariantCulture);
            // Runs the frame count rounded up, so 0.01 seconds is 0.6 frames and runs one frame;
            // zero or negative runs none.
            for (int frame = 0; frame < seconds / Time.unscaledDeltaTime; frame++)
            {
                Engine.RunFrame();
            }
        }
        else
        {
            throw new ArgumentException("unknown command '" + parts[0] + "': use key, click or wait");
        }
    }

    static KeyCode Key(string name)
    {
        // IsDefined rejects numbers such as "99" that TryParse accepts but that name no key.
        if (!Enum.TryParse(name, out KeyCode key) || !Enum.IsDefined(key))
        {
            throw new ArgumentException("unknown key '" + name + "'");
        }
        return key;
    }

    // Calls the public method on the live component of that type, as a UI button's OnClick does.
    static void Click(string button)
    {
        string[] parts = button.Split('.', 2);
        // The type is found by its full name in Program's assembly.
        Type type = typeof(Program).Assembly.GetType(parts[0]);
        if (type == null || parts.Length < 2)
        {
            throw new ArgumentException("unknown type '" + parts[0] + "': write Type.Method");
        }
        // Only public instance methods without parameters match.
        MethodInfo method = type.GetMethod(parts[1], BindingFlags.Instance | BindingFlags.Public, Type.EmptyTypes);
        if (method == null)
        {
            throw new ArgumentException("unknown method '" + button + "'");
        }
        UnityEngine.Object component = UnityEngine.Object.FindObjectOfType(type);
        if (component == null)
        {
            throw new ArgumentException("no " + parts[0] + " in the scene " + SceneManager.activeScene);
        }
        method.Invoke(component, BindingFlags.DoNotWrapExceptions, null, null, null);
    }

    // The scene's name, then one line for each active object: its text, its true animator flags
    // and its rotation.
    static void Print()
    {
        Console.WriteLine("== " + SceneManager.activeScene + "  timeScale " + Time.timeScale + "  volume " + AudioListener.volume);
        foreach (GameObject obj in GameObject.all.Where(obj => obj.activeSelf))
        {
            string line = "  " + obj.name;
            Text text = obj.GetComponent<Text>();
            if (text != null)
            {
                line += " \"" + text.text + "\"";
            }
            Animator anim = obj.GetComponent<Animator>();
            if (anim != null)
            {
                // Lists the names of the flags that are true; with none, TrimEnd drops the space
                // left behind.
                line += " " + string.Join(" ", anim.flags.Where(flag => flag.Value).Select(flag => flag.Key));
            }
            Vector3 rotation = obj.transform.eulerAngles;
            // A zero rotation is left off the line.
            if (rotation.x != 0 || rotation.y != 0 || rotation.z != 0)
            {
                line += " rotation " + rotation.x.ToString("0.#") + " " + rotation.y.ToString("0.#") + " " + rotation.z.ToString("0.#");
            }
            Console.WriteLine(line.TrimEnd());
        }
    }
}
