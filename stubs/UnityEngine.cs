// Stand-in for the Unity engine: it plays frames of a scene of scripts and prints what it is asked.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public struct Vector3 { public float x, y, z; }
	public struct Quaternion { public float x, y, z, w; }
	public struct Resolution { public int width, height; }
	public class Transform { public Quaternion rotation; }
	public class GUIText { public string text; }

	public class WaitForSeconds {
		public float until;
		public WaitForSeconds (float seconds) { until = Time.time + seconds; }
	}

	public static class Input { public static Vector3 acceleration; }

	public static class Screen {
		public static Resolution currentResolution;
		/// <summary>
		/// It only prints the request, unlike Unity, which changes the screen resolution.
		/// </summary>
		public static void SetResolution (int width, int height, bool fullscreen) {
			Console.WriteLine("SetResolution " + width + "x" + height + " " + fullscreen);
		}
	}

	public static class Application {
		/// <summary>
		/// It only prints the name and empties the script list, unlike Unity, which loads the named
		/// scene.
		/// </summary>
		public static void LoadLevel (string name) {
			Console.WriteLine("LoadLevel " + name);
			MonoBehaviour.scene.Clear();
		}
		/// <summary>
		/// It prints the URL instead of opening it as Unity does.
		/// </summary>
		public static void OpenURL (string url) { Console.WriteLine("OpenURL " + url); }
	}

	public static class Time {
		public static float deltaTime, timeScale = 1, time;
		public static void Frame (float length) {
			deltaTime = length * timeScale;
			time += deltaTime;
			for (int i = 0; i < MonoBehaviour.scene.Count; i++) MonoBehaviour.scene[i].Frame();
		}
	}

	public class MonoBehaviour {
		public static List<MonoBehaviour> scene = new();
		public Transform transform = new();
		public GUIText guiText = new();
		bool started;
		IEnumerator coroutine;

		public MonoBehaviour () { scene.Add(this); }

		public static T FindObjectOfType<T> () where T : MonoBehaviour { return (T)scene.Find(script => script is T); }

		public void SendMessage (string name) {
			var method = GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method?.Invoke(this, null) is IEnumerator routine && routine.MoveNext()) coroutine = routine;
		}

		internal void Frame () {
			if (!started) SendMessage("Start");
			started = true;
			SendMessage("Update");
			if (coroutine != null && Time.time >= ((WaitForSeconds)coroutine.Current).until && !coroutine.MoveNext()) coroutine = null;
		}
	}
}
