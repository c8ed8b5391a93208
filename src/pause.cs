using UnityEngine;

public class pause : MonoBehaviour {

public bool paused = true;
	
	// Update is called once per frame
	void Update () {
		
		// Runs every frame, so this flag overrides timeScale set elsewhere.
		if(paused){
			Time.timeScale = 0;		
			 }
		else{
			Time.timeScale = 1;
		}
	}
}
