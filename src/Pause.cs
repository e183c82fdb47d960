/*
 * Pause menu driven by isPause, which Update mirrors each frame into canvas visibility and
 * Time.timeScale; Escape and PauseUnpause flip it, Resume clears it. LevelSelet loads a scene at
 * once, while Quit fades to the main menu.
 */
using UnityEngine;

public class Pause : MonoBehaviour {
    public string levelSelect;
    public string mainMenu;
    public bool isPause;
    public AudioSource audio;

    public GameObject pauseMenuCanvas;
    public Color myColor;
	
	// Update is called once per frame
	void Update ()
    {
        if (isPause)
        {
            pauseMenuCanvas.SetActive(true);
            // Scaled time stops, but Update still runs, so Escape can unpause.
            Time.timeScale = 0f;
          
        }
        else
        {
            pauseMenuCanvas.SetActive(false);
            Time.timeScale = 1f;
           
        }
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            PauseUnpause();
        }
    }
    public void PauseUnpause()
    {

        isPause = !isPause;

    }

    public void Resume()
    {
       
            isPause = false;
        

    }

    public void LevelSelet()
    {
        audio.Play();
        Application.LoadLevel(levelSelect);
    }
    public void Quit()
    {
        audio.Play();
        Initiate.Fade(mainMenu, myColor, 0.5f);
    }
    

   
}
