using UnityEngine;

public class Sound : MonoBehaviour
{
    public AudioSource audio;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Volume 1 restores all game sound through the global AudioListener.
    /// </summary>
    public void PlaySound()
    {
        audio.Play();
        AudioListener.volume = 1f;
    }

    public void StopSound()
    {
        // Stops the clip and mutes all other game sound through the global AudioListener.
        audio.Stop();
        AudioListener.volume = 0f;
    }
}
