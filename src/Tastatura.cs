using UnityEngine;

/// <summary>
/// Mirrors the activ flag onto the indicatii panel every frame, so ClickOnInput toggles it and
/// ClickOffInput hides it.
/// </summary>
public class Tastatura : MonoBehaviour
{
    public GameObject indicatii;
    public bool activ=false;
    // Start is called before the first frame update
    void Start()
    {
       
    }

    // Update is called once per frame
    void Update()
    {
        if (activ)
        {
            indicatii.SetActive(activ);
        }
        else
        {
            indicatii.SetActive(activ);
        }
    }

    public void ClickOnInput()
    {
        activ = !activ;
    }

    public void ClickOffInput()
    {
        activ = false;
    }
}
