// Stand-in for the game engine's (UnityEngine) static services: time, input, screen, application,
// saved preferences, immediate-mode GUI, gizmos, log and ray casts. The host sets time, input and
// screen; what has no effect here writes one line to the engine's log (standard error).
using System;
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
	public enum KeyCode { LeftShift }

	public static class Time
	{
		public static float deltaTime;
		public static float time;
		public static float timeScale = 1;
	}

	public static class Input
	{
		// Set by the host, as the device would.
		public static Dictionary<string, float> axes = new Dictionary<string, float>();
		public static HashSet<string> buttons = new HashSet<string>();
		public static HashSet<KeyCode> keys = new HashSet<KeyCode>();
		public static Vector3 acceleration;

		/// <summary>
		/// An axis the host never set reads as 0 here, whereas Unity throws ArgumentException for
		/// an axis that is not set up.
		/// </summary>
		public static float GetAxis(string axisName) => axes.GetValueOrDefault(axisName);

		public static bool GetButton(string buttonName) => buttons.Contains(buttonName);

		public static bool GetKey(KeyCode key) => keys.Contains(key);
	}

	public static class Screen
	{
		/// <summary>
		/// Fixed at 800 by 480 unless the host changes them, whereas Unity reports the real window
		/// size.
		/// </summary>
		public static int width = 800;
		public static int height = 480;
		public static int sleepTimeout;
	}

	public static class Application
	{
		public static int targetFrameRate;
		public static int loadedLevel;
		public static string loadedLevelName = "";
		// Set by the host while a level streams in.
		public static float streamProgress = 1;

		public static void Quit()
		{
			Console.Error.WriteLine("Application.Quit");
		}

		public static void OpenURL(string url)
		{
			Console.Error.WriteLine("Application.OpenURL " + url);
		}

		public static float GetStreamProgressForLevel(string levelName) => streamProgress;

		public static void LoadLevel(int index)
		{
			loadedLevel = index;
			Load(index.ToString());
		}

		public static void LoadLevel(string name)
		{
			loadedLevelName = name;
			Load(name);
		}

		static void Load(string level)
		{
			Console.Error.WriteLine("Application.LoadLevel " + level);
			// Every object made so far leaves the list, so each one then tests false and Find no
			// longer returns it.
			GameObject.level.Clear();
		}
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, object> prefs = new Dictionary<string, object>();

		public static bool HasKey(string key) => prefs.ContainsKey(key);

		public static int GetInt(string key) => prefs.GetValueOrDefault(key) is int value ? value : 0;

		public static float GetFloat(string key) => prefs.GetValueOrDefault(key) is float value ? value : 0;

		public static string GetString(string key) => prefs.GetValueOrDefault(key) as string ?? "";

		public static void SetInt(string key, int value) => prefs[key] = value;

		public static void SetFloat(string key, float value) => prefs[key] = value;

		public static void SetString(string key, string value) => prefs[key] = value;

		public static void DeleteAll() => prefs.Clear();
	}

	public static class GUI
	{
		public static Color color = Color.white;
		public static GUISkin skin;

		public static void DrawTexture(Rect position, Texture image)
		{
			Console.Error.WriteLine("GUI.DrawTexture " + position + " " + image?.name);
		}

		public static void Box(Rect position, string text)
		{
			Console.Error.WriteLine("GUI.Box " + position + " " + text);
		}
	}

	public static class GUILayout
	{
		/// <summary>
		/// Empty, so nothing is laid out, whereas Unity places the controls that follow inside this
		/// area.
		/// </summary>
		public static void BeginArea(Rect screenRect) {}

		public static void EndArea() {}

		public static void BeginHorizontal() {}

		public static void EndHorizontal() {}
	}

	public static class GUIUtility
	{
		public static void RotateAroundPivot(float angle, Vector2 pivotPoint)
		{
			Console.Error.WriteLine("GUIUtility.RotateAroundPivot " + angle.ToString(CultureInfo.InvariantCulture) + " " + pivotPoint);
		}
	}

	public static class Gizmos
	{
		public static Color color;

		public static void DrawLine(Vector3 from, Vector3 to)
		{
			Console.Error.WriteLine("Gizmos.DrawLine " + from + " " + to);
		}

		public static void DrawSphere(Vector3 center, float radius)
		{
			Console.Error.WriteLine("Gizmos.DrawSphere " + center + " " + radius.ToString(CultureInfo.InvariantCulture));
		}
	}

	public static class Debug
	{
		public static void LogWarning(object message)
		{
			Console.Error.WriteLine(message);
		}
	}

	public static class Physics
	{
		// The nearest active BoxCollider, an upright box of its size around its object, that the ray
		// enters within maxDistance; a box the ray starts in is not hit.
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance)
		{
			hitInfo = new RaycastHit { distance = float.PositiveInfinity };
			Vector3 d = direction / direction.magnitude;
			foreach (GameObject g in GameObject.level)
			{
				BoxCollider box = g.GetComponent<BoxCollider>();
				if (!box || !g.active)
					continue;
				Vector3 min = g.transform.position - box.size / 2, max = g.transform.position + box.size / 2;
				float near = float.NegativeInfinity, far = float.PositiveInfinity;
				if (Slab(origin.x, d.x, min.x, max.x, ref near, ref far) && Slab(origin.y, d.y, min.y, max.y, ref near, ref far)
					&& Slab(origin.z, d.z, min.z, max.z, ref near, ref far) && near > 0 && near <= far && near <= maxDistance && near < hitInfo.distance)
				{
					hitInfo.distance = near;
					hitInfo.point = origin + d * near;
					hitInfo.collider = box;
				}
			}
			return hitInfo.collider;
		}

		static bool Slab(float origin, float direction, float min, float max, ref float near, ref float far)
		{
			if (direction == 0)
				return origin >= min && origin <= max;
			float t1 = (min - origin) / direction, t2 = (max - origin) / direction;
			near = Math.Max(near, Math.Min(t1, t2));
			far = Math.Min(far, Math.Max(t1, t2));
			return true;
		}
	}
}
