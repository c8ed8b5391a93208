/*
 * Unit tests that step the stub engine's frames by hand and check script fields or the console
 * text the stub prints.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class Tests {
	StringWriter output = new();

	/// <summary>
	/// xUnit builds a fresh instance for each test, so this empties the static scene list, restores
	/// timeScale and captures console output.
	/// </summary>
	public Tests () {
		MonoBehaviour.scene.Clear();
		Time.timeScale = 1;
		Console.SetOut(output);
	}

	[Fact]
	public void RotatorWritesTiltTimesDeltaTimeIntoRotationY () {
		Input.acceleration = new Vector3 { x = 0.5f };
		var rotator = new AccelerometerRotator();
		Time.Frame(0.25f);
		// A tilt of 0.5 times a 0.25 frame gives 0.125.
		Assert.Equal(0.125f, rotator.transform.rotation.y);
	}

	[Fact]
	public void ResolutionsAreAskedOnceAtStart () {
		Screen.currentResolution = new Resolution { width = 1920, height = 1080 };
		new FixedResolution();
		new screenres();
		Time.Frame(1);
		Time.Frame(1);
		Assert.Equal("SetResolution 1280x720 True\nSetResolution 1920x1080 True\n", output.ToString());
	}

	[Fact]
	public void PauseHoldsTheTimerUntilPlayIsReleased () {
		new pause();
		var button = new play();
		var clock = new timer { time = 10 };
		Time.Frame(1);
		Time.Frame(1);
		// The stub fixes deltaTime before any script runs, so a timeScale change made during frame
		// one first counts in frame two, and 10 drops only to 9.
		Assert.Equal(9, clock.time);
		button.SendMessage("OnMouseUp");
		Time.Frame(1);
		Time.Frame(1);
		Assert.Equal(7, clock.time);
	}

	[Fact]
	public void TimerShowsTimeLeftAndLoadsWhenOut () {
		var clock = new timer { time = 2, leveltoload = "Next" };
		Time.Frame(1);
		Assert.Equal("Time Left:1", clock.guiText.text);
		Assert.Equal("", output.ToString());
		Time.Frame(1);
		Assert.Equal("LoadLevel Next\n", output.ToString());
	}

	[Fact]
	public void SceneChangesAfterWaitInScaledTime () {
		new timerchangescene { timetowait = 2, leveltoload = "Next" };
		Time.timeScale = 0;
		// deltaTime is zero at timeScale 0, so this frame adds no time, and the 2-second wait ends
		// on the second frame after it.
		Time.Frame(5);
		Time.timeScale = 1;
		Time.Frame(1);
		Assert.Equal("", output.ToString());
		Time.Frame(1);
		Assert.Equal("LoadLevel Next\n", output.ToString());
	}

	[Fact]
	public void WebpageOpensUrlOnMouseUp () {
		new webpage { url = "http://localhost/" }.SendMessage("OnMouseUp");
		Assert.Equal("OpenURL http://localhost/\n", output.ToString());
	}
}
