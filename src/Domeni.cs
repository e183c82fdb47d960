/*
 * Category buttons: each of four handlers plays the click sound, stores a category number under
 * the "nr" PlayerPrefs key (Istorie 1, Sport 2, Arte 3, Stiinte 4), then fades to the startLevel
 * scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Domeni : MonoBehaviour {
    public Program numar;
    public string startLevel;
    public Color myColor;
    public AudioSource audio;



	// Use this for initialization
	void Start ()
    {
        numar = FindObjectOfType<Program>();
       
	}
	
	// Update is called once per frame
	void Update () {
	
	}

  

    public void Arte()
    {
        audio.Play();
        // PlayerPrefs outlives the scene change, so the next scene can read the chosen category.
        PlayerPrefs.SetInt("nr", 3);
        Initiate.Fade(startLevel, myColor, 0.5f);
        
       
    }
    
    public void Sport()
    {
        audio.Play();
        PlayerPrefs.SetInt("nr", 2);
        Initiate.Fade(startLevel, myColor, 0.5f);
    }
   

    public void Istorie()
    {
        audio.Play();
        PlayerPrefs.SetInt("nr", 1);
        Initiate.Fade(startLevel, myColor, 0.5f);
    }
    public void Stiinte()
    {
        audio.Play();
        PlayerPrefs.SetInt("nr", 4);
        Initiate.Fade(startLevel, myColor, 0.5f);
    }
}
