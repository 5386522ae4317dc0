// Stand-in for the Unity engine's static services: input, time, screen, scene loading, saved
// settings in memory, sound and gizmos. What a player would see or leave the game for is printed.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum TouchPhase { Began, Moved, Ended }

	public struct Touch
	{
		public int fingerId;
		public TouchPhase phase;
		public Vector2 position;
	}

	public static class Input
	{
		// Set by the host for each frame.
		public static Touch[] touches = new Touch[0];
		public static Vector3 mousePosition;
		public static bool mouseButtonDown;

		public static int touchCount { get { return touches.Length; } }

		public static Touch GetTouch(int index)
		{
			return touches[index];
		}

		public static bool GetMouseButtonDown(int button)
		{
			return button == 0 && mouseButtonDown;
		}
	}

	public static class Time
	{
		public static float deltaTime { get; internal set; }
		public static float timeScale = 1f;
	}

	public static class Screen
	{
		public static int width = 1280;
		public static int height = 800;
	}

	public static class Application
	{
		// The scene changes at the end of the frame.
		public static void LoadLevel(string name)
		{
			Engine.sceneToLoad = name;
		}

		public static void OpenURL(string url)
		{
			Console.WriteLine("OpenURL " + url);
		}

		public static float GetStreamProgressForLevel(string levelName)
		{
			return Engine.scenes.ContainsKey(levelName) ? 1f : 0f;
		}
	}

	public static class PlayerPrefs
	{
		private static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key)
		{
			return GetInt(key, 0);
		}

		public static int GetInt(string key, int defaultValue)
		{
			return ints.TryGetValue(key, out int value) ? value : defaultValue;
		}

		public static void SetInt(string key, int value)
		{
			ints[key] = value;
		}
	}

	public static class AudioListener
	{
		public static float volume = 1f;
	}

	public static class Gizmos
	{
		public static Matrix4x4 matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, Vector3.one);
		public static Color color = Color.white;

		public static void DrawCube(Vector3 center, Vector3 size)
		{
			Console.WriteLine("DrawCube centre " + matrix.MultiplyPoint(center) + " size " + Vector3.Scale(matrix.lossyScale, size) + " colour " + color);
		}
	}
}
