/*
 * Options overlay: Update applies isObtion every frame, showing the canvas and freezing time while
 * set, restoring normal time otherwise; Escape or PauseUnpause toggles it, Resume clears it.
 */
using UnityEngine;

public class Option : MonoBehaviour {
    public bool isObtion;
    public string about;
    public Color myColor;

    public GameObject obtionMenuCanvas;
    public AudioSource audio;
   
    // Use this for initialization
    void Start ()
    {
        
    }
	
	// Update is called once per frame
	void Update ()
    {
        if (isObtion)
        {
            obtionMenuCanvas.SetActive(true);
            Time.timeScale = 0f;

        }
        else
        {
            obtionMenuCanvas.SetActive(false);
            Time.timeScale = 1f;

        }
        // The toggle lands after this frame's state was applied, so it shows next frame.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            PauseUnpause();
        }
    }

    public void PauseUnpause()
    {

        isObtion = !isObtion;

    }

    public void Resume()
    {
        isObtion = false;
    }
    public void About()
    {
        
        audio.Play();
        Initiate.Fade(about, myColor, 0.5f);
    }
}
