using UnityEngine;

public class play : MonoBehaviour {

public bool paused;

	void OnMouseUp () {
    	// Clears only this component's flag; a pause component keeps its own.
    	Time.timeScale = 1;
    	paused = false;
	}
}
