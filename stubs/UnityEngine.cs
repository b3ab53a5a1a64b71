// Stand-in for the Unity engine, which can't run here: only the members that the scripts and the
// start call. It sends messages by name and steps coroutines; whatever runs the frames does the rest.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine.UI
{
}

namespace UnityEngine
{
	public class MonoBehaviour
	{
		class Routine
		{
			public IEnumerator body;
			public float until;
			public int frame;
		}

		static readonly List<Routine> routines = new List<Routine>();
		static int frame;

		public void StartCoroutine(IEnumerator routine)
		{
			Step(new Routine { body = routine });
		}

		static void Step(Routine routine)
		{
			routines.Remove(routine);
			if (!routine.body.MoveNext())
			{
				return;
			}
			// null waits for the next frame, WaitForSeconds for that much scaled time.
			routine.until = Time.time + ((routine.body.Current as WaitForSeconds)?.seconds ?? 0f);
			routine.frame = frame;
			routines.Add(routine);
		}

		// Called once a frame, after Update.
		public static void RunCoroutines()
		{
			foreach (Routine routine in routines.ToArray())
			{
				if (routine.frame < frame && Time.time >= routine.until)
				{
					Step(routine);
				}
			}
			frame++;
		}

		// A level load destroys every object, and their coroutines with them.
		public static void DestroyAll()
		{
			routines.Clear();
		}

		// Calls the method of that name, private ones too, as the engine does; one that returns
		// IEnumerator runs as a coroutine.
		public void SendMessage(string methodName, object value = null)
		{
			MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method == null)
			{
				return;
			}
			object result = method.Invoke(this, method.GetParameters().Length == 0 ? null : new[] { value });
			if (result is IEnumerator routine)
			{
				StartCoroutine(routine);
			}
		}
	}

	public class WaitForSeconds
	{
		public float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public static class Time
	{
		public static float time;
		public static float timeScale = 1f;
	}

	public static class Application
	{
		public static int loadedLevel;
		public static bool levelRequested;
		public static bool quitRequested;

		public static void LoadLevel(int index)
		{
			loadedLevel = index;
			levelRequested = true;
		}

		public static void Quit()
		{
			quitRequested = true;
		}
	}

	public enum KeyCode
	{
		Escape
	}

	public enum TouchPhase
	{
		Began,
		Moved,
		Stationary,
		Ended,
		Canceled
	}

	public struct Touch
	{
		public TouchPhase phase;
	}

	public static class Input
	{
		public static Touch[] touches = new Touch[0];
		public static readonly HashSet<KeyCode> heldKeys = new HashSet<KeyCode>();

		public static bool GetKey(KeyCode key)
		{
			return heldKeys.Contains(key);
		}
	}

	public struct Color
	{
		public float a;
	}

	public class GUIText
	{
		public Color color;
		public bool enabled = true;
	}

	public class GUITexture
	{
		public bool enabled = true;
	}

	public static class Mathf
	{
		public static float Sin(float f)
		{
			return (float)Math.Sin(f);
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key)
		{
			return ints.TryGetValue(key, out int value) ? value : 0;
		}

		public static void SetInt(string key, int value)
		{
			ints[key] = value;
		}

		public static void DeleteAll()
		{
			ints.Clear();
		}
	}

	public class GameObject
	{
		public string name;
	}

	public class Collision
	{
		public GameObject gameObject;
	}
}
