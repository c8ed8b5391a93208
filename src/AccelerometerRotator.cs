using UnityEngine;

public class AccelerometerRotator : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		    Quaternion rotation = transform.rotation;
		    // Tilt x, scaled by frame time, is written straight into quaternion component y.
		    rotation.y = Input.acceleration.x * Time.deltaTime;
		    transform.rotation = rotation;
	}
}
