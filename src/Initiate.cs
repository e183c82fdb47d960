/*
 * Creates a new "Fader" object, hands its Fader component the scene, color and damping, then sets
 * start to begin.
 */
using UnityEngine;

public static class Initiate
{

    public static void Fade(string scene, Color col, float damp)
        {
            
        GameObject init = new GameObject();
        init.name = "Fader";
        init.AddComponent<Fader>();
        Fader ini = init.GetComponent<Fader>();
        ini.FadeDamp = damp;
        ini.fadeScene = scene;
        ini.fadeColor = col;
        ini.start = true;

    }
}
