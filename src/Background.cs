using UnityEngine;


public class Background : MonoBehaviour {
    public int speed;
    public float timp; 
	// Use this for initialization
	void Start () {
        
	}
	
	// Update is called once per frame
	void Update () {
        
        // timp settles at about 0.2, so each frame turns speed × 0.2 degrees.
        timp = timp + 0.2f;
        if (timp > 0.2f)
        {
            timp = timp - 0.2f;
        }
        transform.Rotate(0, 0, speed * timp);
    }
}
