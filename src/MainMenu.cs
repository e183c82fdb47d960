/*
 * Main menu buttons: each plays the click sound, then fades to the level-select or options scene,
 * or quits.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MainMenu : MonoBehaviour {

    public string levelSelect;
    public string options;
    public Color myColor;
    public AudioSource audio;
	
	
    public void LevelSelet()
    {
        audio.Play();
        Initiate.Fade(levelSelect, myColor, 0.5f);
    }
    public void Options()
    {
        audio.Play();
        Initiate.Fade(options, myColor,0.5f);
    }

    public void QuitGame()
    {
        audio.Play();
        // Application.Quit has no effect inside the editor.
        Application.Quit();
    }

}
