using UnityEngine;

public class timer : MonoBehaviour {

public float time;
public string leveltoload;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	// With timeScale at 0, deltaTime is 0 and the countdown halts.
	time-= Time.deltaTime;
	guiText.text = "Time Left:" + time;
		// Negated test also loads at exactly zero.
		if(!(time > 0)){ 
			Application.LoadLevel(leveltoload);
			}
	}
}
