/*
 * Drives the menu scenes through Play's host commands and checks that each scene change goes
 * through a Fader. Right after a click the old scene is still active; after waiting 5 s the new
 * scene is active and no Fader remains. PanelTests covers the Escape pause panels and time scale,
 * the Pause buttons, the sound toggles, the keyboard hints and the turning background. Each test
 * starts with Play.From, which destroys all objects and resets time scale, volume and the quit
 * flag first.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class MenuTests
{
    [Theory]
    [InlineData("MainMenu", "MainMenu.LevelSelet", "LevelSelect")]
    [InlineData("MainMenu", "MainMenu.Options", "Options")]
    [InlineData("Options", "Option.About", "About")]
    public void MenuButtonsFadeToTheirScene(string from, string button, string scene)
    {
        Play.From(from);
        Play.Run("click " + button);
        // The click only starts the fade, so the old scene is still loaded.
        Assert.Equal(from, SceneManager.activeScene);
        // 5 s covers the fade both ways. Fader destroys itself once alpha reaches 0, so
        // FindObjectOfType then finds none.
        Play.Run("wait 5");
        Assert.Equal(scene, SceneManager.activeScene);
        Assert.Null(Object.FindObjectOfType<Fader>());
    }

    [Fact]
    public void QuitGameAsksTheApplicationToQuit()
    {
        Play.From("MainMenu");
        Play.Run("click MainMenu.QuitGame");
        Assert.True(Application.quitCalled);
    }

    [Theory]
    [InlineData("Istorie", 1)]
    [InlineData("Sport", 2)]
    [InlineData("Arte", 3)]
    [InlineData("Stiinte", 4)]
    public void EachCategoryStoresItsNumberAndFadesToTheGame(string button, int nr)
    {
        Play.From("LevelSelect");
        Play.Run("click Domeni." + button);
        // The category number is stored at the click itself, before the fade starts.
        Assert.Equal(nr, PlayerPrefs.GetInt("nr"));
        Play.Run("wait 5");
        Assert.Equal("Game", SceneManager.activeScene);
        Assert.Null(Object.FindObjectOfType<Fader>());
    }

    [Fact]
    public void TheSceneChangesOnlyOnceTheOverlayIsOpaque()
    {
        Play.From("MainMenu");
        Play.Run("click MainMenu.Options");
        int frames = 1;
        while (SceneManager.activeScene == "MainMenu")
        {
            // GUI.color holds the alpha that Fader's last OnGUI drew with, and it must stay below
            // opaque while the old scene is shown.
            Assert.True(GUI.color.a < 1f);
            Engine.RunFrame();
            frames++;
        }
        // Fader sets alpha to 1 and loads the scene in the same Update. It survives the load, so
        // that frame's OnGUI still draws with alpha 1.
        Assert.Equal(1f, GUI.color.a);
        while (Object.FindObjectOfType<Fader>() != null)
        {
            Engine.RunFrame();
            frames++;
        }
        // At 1/60 s per frame, the whole fade must take at most 300 frames.
        Assert.True(frames * Time.unscaledDeltaTime <= 5f);
    }
}

public class PanelTests
{
    [Theory]
    [InlineData("Game", "pauseMenuCanvas", "Pause.Resume")]
    [InlineData("Options", "obtionMenuCanvas", "Option.Resume")]
    public void EscapeTogglesThePanelAndTimeAndResumeHidesIt(string scene, string panel, string resume)
    {
        PlayerPrefs.SetInt("nr", 0);
        Play.From(scene);
        // The first Escape shows the panel and stops time, the second hides it and sets time scale
        // back to 1, and Resume does the same as the second.
        Play.Run("key Escape", "wait 0.1");
        Assert.True(Play.Named(panel).activeSelf);
        Assert.Equal(0f, Time.timeScale);
        Play.Run("key Escape", "wait 0.1");
        Assert.False(Play.Named(panel).activeSelf);
        Assert.Equal(1f, Time.timeScale);
        Play.Run("key Escape", "wait 0.1", "click " + resume);
        Assert.False(Play.Named(panel).activeSelf);
        Assert.Equal(1f, Time.timeScale);
    }

    [Fact]
    public void PauseLevelSeletLoadsLevelSelectAtOnce()
    {
        PlayerPrefs.SetInt("nr", 0);
        Play.From("Game");
        Play.Run("click Pause.LevelSelet");
        // No wait is needed, so this button loads its scene without a fade.
        Assert.Equal("LevelSelect", SceneManager.activeScene);
    }

    [Fact]
    public void QuitWhilePausedStillFadesToTheMainMenu()
    {
        PlayerPrefs.SetInt("nr", 0);
        Play.From("Game");
        // Time scale is 0 while paused, but Fader counts unscaled time, so the fade still finishes
        // within the 5 s wait.
        Play.Run("key Escape", "wait 0.1", "click Pause.Quit", "wait 5");
        Assert.Equal("MainMenu", SceneManager.activeScene);
        Assert.Null(Object.FindObjectOfType<Fader>());
    }

    [Fact]
    public void StopSoundMutesAndPlaySoundRestores()
    {
        Play.From("Options");
        AudioSource audio = Object.FindObjectOfType<Sound>().audio;
        // StopSound sets AudioListener.volume to 0 and stops the source; PlaySound puts the volume
        // back to 1 and plays again.
        Play.Run("click Sound.PlaySound", "click Sound.StopSound");
        Assert.Equal(0f, AudioListener.volume);
        Assert.False(audio.isPlaying);
        Play.Run("click Sound.PlaySound");
        Assert.Equal(1f, AudioListener.volume);
        Assert.True(audio.isPlaying);
    }

    [Fact]
    public void KeyboardHintsToggleAndHide()
    {
        PlayerPrefs.SetInt("nr", 0);
        Play.From("Game");
        Play.Run("click Tastatura.ClickOnInput");
        Assert.True(Play.Named("indicatii").activeSelf);
        Play.Run("click Tastatura.ClickOnInput");
        Assert.False(Play.Named("indicatii").activeSelf);
        // ClickOffInput hides the hints even right after ClickOnInput has shown them.
        Play.Run("click Tastatura.ClickOnInput", "click Tastatura.ClickOffInput");
        Assert.False(Play.Named("indicatii").activeSelf);
    }

    [Fact]
    public void BackgroundTurnsBySpeedTimesAFifthEachFrame()
    {
        Play.From("MainMenu");
        Play.Run("wait 0.1");
        Background background = Object.FindObjectOfType<Background>();
        // The test expects seven frames of turning at speed / 5 degrees each. With the speed of 1
        // set in Scenes, that is 1.4 degrees, compared to three decimals.
        Assert.Equal(7 * background.speed * 0.2f, background.transform.eulerAngles.z, 3);
    }
}
