/*
 * Registers a builder for each of five scene names in SceneManager.scenes. The stub's LoadScene
 * destroys every object not kept with DontDestroyOnLoad and then calls the matching builder. Each
 * builder makes GameObjects through Add, fills the public fields of their components, and hides
 * some panels with Inactive. Register must run before any LoadScene, since an unregistered name
 * makes LoadScene throw ArgumentException.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Builds each scene from the game's classes, with their fields set as the engine's inspector
/// would set them. Each object is named after the field it fills.
/// </summary>
public static class Scenes
{
    /// <summary>
    /// Opaque black (alpha 1). Color is a struct, so each component that takes it gets its own
    /// copy.
    /// </summary>
    public static Color myColor = new Color(0f, 0f, 0f, 1f);

    public static void Register()
    {
        SceneManager.scenes["MainMenu"] = MainMenuScene;
        SceneManager.scenes["LevelSelect"] = LevelSelectScene;
        SceneManager.scenes["Game"] = GameScene;
        SceneManager.scenes["Options"] = OptionsScene;
        SceneManager.scenes["About"] = AboutScene;
    }

    static void MainMenuScene()
    {
        Meniu("MainMenu", "LevelSelect", "Options");
        AddBackground();
    }

    static void LevelSelectScene()
    {
        Domeni domeni = Add<Domeni>("Domeni");
        domeni.startLevel = "Game";
        domeni.myColor = myColor;
        domeni.audio = domeni.gameObject.AddComponent<AudioSource>();
        AddBackground();
    }

    static void GameScene()
    {
        // Program is added to the same object as the Text named "cuvant", so GetComponent<Text> on
        // Program reads this Text.
        Program program = Add<Text>("cuvant").gameObject.AddComponent<Program>();
        program.cuvant = "";
        program.viata = 7;
        program.waitAfterGameOver = 0f;
        program.mainMenu = "MainMenu";
        program.health = Add<Text>("health");
        program.domeniul = Add<Text>("domeniul");
        // rezultat and gameOverScreen are one object, so showing the game-over screen also shows
        // the rezultat Text.
        program.rezultat = Add<Text>("gameOverScreen");
        program.gameOverScreen = Inactive(program.rezultat.gameObject);
        program.Win = Inactive(new GameObject("Win"));
        program.anim = Add<Animator>("anim");

        Pause pause = Add<Pause>("Pause");
        pause.levelSelect = "LevelSelect";
        pause.mainMenu = "MainMenu";
        pause.pauseMenuCanvas = Inactive(new GameObject("pauseMenuCanvas"));
        pause.myColor = myColor;
        pause.audio = pause.gameObject.AddComponent<AudioSource>();

        Add<Tastatura>("Tastatura").indicatii = Inactive(new GameObject("indicatii"));
    }

    static void OptionsScene()
    {
        Option option = Add<Option>("Option");
        option.about = "About";
        option.obtionMenuCanvas = Inactive(new GameObject("obtionMenuCanvas"));
        option.myColor = myColor;
        option.audio = option.gameObject.AddComponent<AudioSource>();
        Sound sound = Add<Sound>("Sound");
        sound.audio = sound.gameObject.AddComponent<AudioSource>();
        // This is the back button the helper's comment describes: its levelSelect is "MainMenu".
        Meniu("Back", "MainMenu", "Options");
    }

    static void AboutScene()
    {
        Meniu("Back", "MainMenu", "Options");
    }

    // A MainMenu's buttons; a back button is one whose levelSelect is "MainMenu".
    static void Meniu(string name, string levelSelect, string options)
    {
        MainMenu meniu = Add<MainMenu>(name);
        meniu.levelSelect = levelSelect;
        meniu.options = options;
        meniu.myColor = myColor;
        meniu.audio = meniu.gameObject.AddComponent<AudioSource>();
    }

    static void AddBackground()
    {
        Add<Background>("Background").speed = 1;
    }

    /// <summary>
    /// The new GameObject joins GameObject.all at once, so FindObjectOfType finds it right away. A
    /// behaviour made during a frame only gets Start and Update from the next frame on.
    /// </summary>
    static T Add<T>(string name) where T : Component, new()
    {
        return new GameObject(name).AddComponent<T>();
    }

    /// <summary>
    /// Returns the same object so it can be hidden and assigned in one expression. Inactive objects
    /// are skipped by FindObjectOfType and by the frame loop.
    /// </summary>
    static GameObject Inactive(GameObject obj)
    {
        obj.SetActive(false);
        return obj;
    }
}
