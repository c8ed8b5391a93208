using UnityEngine;

public class FixedResolution : MonoBehaviour {

	// Use this for initialization
	void Start () {
	// Forces fullscreen 1280 by 720 once at start, whatever the display size.
	Screen.SetResolution(1280,720,true);
	}
	
	// Update is called once per frame
	void Update () {
	}
}
