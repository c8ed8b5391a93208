using UnityEngine;

public class screenres : MonoBehaviour {

	// Use this for initialization
	void Start () {
	// Requests fullscreen at the display's current resolution, once at start.
	Screen.SetResolution(Screen.currentResolution.width,Screen.currentResolution.height,true);
	}
	
	// Update is called once per frame
	void Update () {
	}
}
