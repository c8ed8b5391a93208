/*
 * Opens url when a mouse click on this object is released.
 */
using UnityEngine;

public class webpage : MonoBehaviour {
public string url;

	void OnMouseUp () {
		Application.OpenURL(url);
		}

}
