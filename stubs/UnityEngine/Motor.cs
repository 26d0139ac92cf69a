// Stand-in for the Unity engine (UnityEngine): input, levels, saved settings, log, time, screen and GUI.
// The player (example/) sets the input, the screen and the time, and loads the level asked for.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch {
		public int fingerId;
		public Vector2 position;
		public TouchPhase phase;
	}

	public static class Input {
		public static Touch[] touches = new Touch[0];
		public static Vector3 acceleration;
	}

	public static class Application {
		public static int istenen = -1; // the level asked for, loaded by the player after the frame

		public static void LoadLevel(int index) { istenen = index; }
	}

	// Kept in memory for the run.
	public static class PlayerPrefs {
		static readonly Dictionary<string, int> kayit = new Dictionary<string, int>();

		public static void SetInt(string key, int value) { kayit[key] = value; }
		public static int GetInt(string key) { return kayit.TryGetValue(key, out int v) ? v : 0; }
	}

	public static class Debug {
		public static void Log(object message) { Console.WriteLine(message); }
	}

	public static class Time {
		public static float deltaTime = 0.02f;
	}

	public static class Screen {
		public static int width = 1280;
		public static int height = 720;
	}

	// No renderer: the GUI draws nothing.
	public static class GUI {
		public static Matrix4x4 matrix;
		public static void DrawTexture(Rect position, Texture image) { }
	}

	public static class GUIUtility {
		public static void RotateAroundPivot(float angle, Vector2 pivotPoint) { }
	}
}
