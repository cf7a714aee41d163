// Stand-in for the Unity engine's player loop and scene loading, a host these machines lack.
// The host registers a builder for each scene; loading a scene drops the current objects, runs
// the builder, then calls Awake and Start on its MonoBehaviours; each frame advances Time by the
// step times Time.timeScale and calls Update. What the other stand-ins report is kept in Reports.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		internal static List<GameObject> Objects = new List<GameObject> ();
		internal static KeyCode? Pressed;
		static Dictionary<string, Action> builders = new Dictionary<string, Action> ();

		/// <summary>
		/// What the stand-ins reported, in order, until the host clears it.
		/// </summary>
		public static List<string> Reports = new List<string> ();

		/// <summary>
		/// Set once the program quits or leaves for a scene this program does not hold.
		/// </summary>
		public static bool Ended;

		public static void RegisterScene (string name, Action builder)
		{
			builders [name] = builder;
		}

		/// <summary>
		/// A new process: no objects, no stored ints, no loaded samples, time back to 0.
		/// </summary>
		public static void Reset ()
		{
			Objects.Clear ();
			Reports.Clear ();
			Ended = false;
			PlayerPrefs.ints.Clear ();
			Time.time = 0;
			Time.timeScale = 1;
			AndroidNativeAudio.files.Clear ();
			AndroidNativeAudio.Played.Clear ();
			Social.best.Clear ();
		}

		internal static void Load (string name)
		{
			Objects.Clear ();
			Action build;
			if (!builders.TryGetValue (name, out build)) {
				Reports.Add ("scene " + name + " asked for: not part of this program");
				Ended = true;
				return;
			}
			build ();
			Call ("Awake");
			Call ("Start");
		}

		/// <summary>
		/// One frame of step seconds, with key pressed in it when given.
		/// </summary>
		public static void Frame (float step, KeyCode? key)
		{
			Time.deltaTime = step * Time.timeScale;
			Time.time += Time.deltaTime;
			Pressed = key;
			Call ("Update");
			Pressed = null;
		}

		static void Call (string method)
		{
			foreach (GameObject go in Objects.ToArray ())
				foreach (MonoBehaviour mb in go.GetComponents<MonoBehaviour> ()) {
					MethodInfo m = mb.GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
					if (m != null)
						m.Invoke (mb, null);
				}
		}
	}
}
