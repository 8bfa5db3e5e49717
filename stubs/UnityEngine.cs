// Stand-in for the Unity engine: only the members the scripts and the example use.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public class MonoBehaviour { }

	public class Collision { }

	public class Collider {
		public string tag;
		public bool CompareTag ( string otherTag ) { return tag == otherTag; }
	}

	public class GameObject {
		public string name;
		public GameObject ( string name ) { this.name = name; }
	}

	public static class PlayerPrefs {
		static Dictionary<string, float> table = new Dictionary<string, float>();
		public static void SetFloat ( string key, float value ) { table[key] = value; }
		public static float GetFloat ( string key ) { return table.TryGetValue(key, out float value) ? value : 0; }
	}

	public static class Application {
		/// <summary>
		/// Settable here, while in Unity it is read-only.
		/// </summary>
		public static int loadedLevel;
		public static string loadedLevelName;
		/// <summary>
		/// Only records the name here, where Unity would load that scene.
		/// </summary>
		public static void LoadLevel ( string name ) { loadedLevelName = name; }
	}

	public static class Mathf {
		public static int FloorToInt ( float f ) { return (int)Math.Floor(f); }
	}

	public static class Time {
		public static float deltaTime;
		public static float timeScale = 1;
	}
}
