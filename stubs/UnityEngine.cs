// Stand-in for the Unity engine's scene objects, components, time, input, screen, application
// and stored settings, a host these machines lack: only the members that Play1Script and the
// host call, doing their work in this process.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class GameObject
	{
		public string name;
		public Transform transform = new Transform ();
		List<Component> components = new List<Component> ();

		/// <summary>
		/// Joins the loaded scene.
		/// </summary>
		public GameObject (string name)
		{
			this.name = name;
			Engine.Objects.Add (this);
		}

		public static GameObject Find (string name)
		{
			return Engine.Objects.Find (go => go.name == name);
		}

		public T AddComponent<T> () where T : Component, new()
		{
			T c = new T ();
			c.gameObject = this;
			components.Add (c);
			return c;
		}

		public T GetComponent<T> ()
		{
			return GetComponents<T> ().FirstOrDefault ();
		}

		/// <summary>
		/// In the order the components were added.
		/// </summary>
		public T[] GetComponents<T> ()
		{
			return components.OfType<T> ().ToArray ();
		}
	}

	public class Component
	{
		public GameObject gameObject;

		public T[] GetComponents<T> ()
		{
			return gameObject.GetComponents<T> ();
		}
	}

	public class MonoBehaviour : Component
	{
		/// <summary>
		/// Runs the routine through at once.
		/// </summary>
		public void StartCoroutine (IEnumerator routine)
		{
			while (routine.MoveNext ()) {
			}
		}
	}

	public class Transform
	{
		public Vector3 position;
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3 (float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	/// <summary>
	/// A blank picture: only its name tells one from another.
	/// </summary>
	public class Sprite
	{
		public string name;
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color (float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
	}

	public static class Mathf
	{
		public static float Sin (float f)
		{
			return (float)Math.Sin (f);
		}
	}

	public static class Time
	{
		public static float time { get; internal set; }
		public static float deltaTime { get; internal set; }
		public static float timeScale { get; set; } = 1;
	}

	public static class Screen
	{
		public static int height { get; set; }
		public static int sleepTimeout { get; set; }
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
	}

	public static class Application
	{
		public static int targetFrameRate { get; set; }

		public static void OpenURL (string url)
		{
			Engine.Reports.Add ("open " + url);
		}

		public static void Quit ()
		{
			Engine.Reports.Add ("the program quits");
			Engine.Ended = true;
		}
	}

	/// <summary>
	/// Ints kept for the life of the process; a missing key reads 0.
	/// </summary>
	public static class PlayerPrefs
	{
		internal static Dictionary<string, int> ints = new Dictionary<string, int> ();

		public static int GetInt (string key)
		{
			int value;
			ints.TryGetValue (key, out value);
			return value;
		}

		public static void SetInt (string key, int value)
		{
			ints [key] = value;
		}
	}

	public enum KeyCode
	{
		Escape
	}

	public static class Input
	{
		/// <summary>
		/// True only in the frame in which the host pressed the key.
		/// </summary>
		public static bool GetKeyDown (KeyCode key)
		{
			return Engine.Pressed == key;
		}
	}

	public static class Random
	{
		static System.Random random = new System.Random ();

		/// <summary>
		/// From min to max, max left out.
		/// </summary>
		public static int Range (int min, int max)
		{
			return random.Next (min, max);
		}
	}

	public class Canvas : Component
	{
		public bool enabled = true;
	}

	public class AudioSource : Component
	{
		/// <summary>
		/// What the sound is, named by the host.
		/// </summary>
		public string clip;

		public void Play ()
		{
			Engine.Reports.Add ("sound " + clip);
		}
	}

	public class WaitForEndOfFrame
	{
	}
}

namespace UnityEngine.UI
{
	public class Image : Component
	{
		public Sprite sprite;
	}

	public class Text : Component
	{
		public string text;
		public Color color;
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		public static void LoadScene (string sceneName)
		{
			Engine.Load (sceneName);
		}
	}
}
