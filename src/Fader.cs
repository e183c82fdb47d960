using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Made by Initiate.Fade. Covers the screen with fadeColor, loads fadeScene once the cover is
/// opaque, then uncovers the new scene and destroys itself. It counts unscaled time, so a fade
/// begun while the game is paused still ends.
/// </summary>
public class Fader : MonoBehaviour
{
    public float FadeDamp;
    public string fadeScene;
    public Color fadeColor;
    public bool start;

    private float alpha;
    private bool loaded;

    // Update is called once per frame
    void Update()
    {
        if (!start)
        {
            return;
        }
        if (!loaded)
        {
            alpha += FadeDamp * Time.unscaledDeltaTime;
            if (alpha >= 1f)
            {
                alpha = 1f;
                loaded = true;
                DontDestroyOnLoad(gameObject);
                SceneManager.LoadScene(fadeScene);
            }
        }
        else
        {
            alpha -= FadeDamp * Time.unscaledDeltaTime;
            if (alpha <= 0f)
            {
                Destroy(gameObject);
            }
        }
    }

    void OnGUI()
    {
        if (start)
        {
            GUI.color = new Color(fadeColor.r, fadeColor.g, fadeColor.b, alpha);
            GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), Texture2D.whiteTexture);
        }
    }
}
