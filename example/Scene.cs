/*
 * Drives the game scripts without the engine: it sets screen and tilt input, creates each script,
 * then plays half-second frames, clicking play and the web link on frame two and printing state
 * after each.
 */
#:project ../src/Game.csproj
// Plays the engine's part: makes the scene, sets its fields, plays frames and clicks.
using System;
using UnityEngine;

Screen.currentResolution = new Resolution { width = 1920, height = 1080 };
Input.acceleration = new Vector3 { x = 0.5f };
var rotator = new AccelerometerRotator();
new FixedResolution();
new screenres();
new pause();
var button = new play();
var clock = new timer { time = 3, leveltoload = "Menu" };
new timerchangescene { timetowait = 5, leveltoload = "Credits" };
var page = new webpage { url = "http://localhost/" };
for (int frame = 1; ; frame++) {
	if (frame == 2) {
		button.SendMessage("OnMouseUp");
		page.SendMessage("OnMouseUp");
	}
	Time.Frame(0.5f);
	// This is the only exit of the endless loop, taken once a level load empties the scene list.
	if (MonoBehaviour.scene.Count == 0) break;
	Console.WriteLine("timeScale " + Time.timeScale + ", rotation.y " + rotator.transform.rotation.y + ", " + clock.guiText.text);
}
