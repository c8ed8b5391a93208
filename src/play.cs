using UnityEngine;

public class play : MonoBehaviour {

public bool paused;

	void OnMouseUp () {
    	// Clears this component's flag and the scene's pause component's, so pause lets time run.
    	Time.timeScale = 1;
    	paused = false;
    	FindObjectOfType<pause>().paused = false;
	}
}
