// Stand-in for the AndroidNativeAudio plug-in (Android's native sound pool, a device these
// machines lack): load keeps the file name under a new id, play records the file played,
// unload and releasePool forget them, and an unknown id plays nothing.
using System;
using System.Collections.Generic;
using UnityEngine;

public static class AndroidNativeAudio
{
	internal static Dictionary<int, string> files = new Dictionary<int, string> ();
	static int lastID, lastStream;

	/// <summary>
	/// The files played, in order, until the host clears it.
	/// </summary>
	public static List<string> Played = new List<string> ();

	public static void makePool (int maxStreams)
	{
		Engine.Reports.Add ("sound pool made");
	}

	public static int load (string audioFile, bool usePersistentDataPath, Action<int> callback)
	{
		files [++lastID] = audioFile;
		return lastID;
	}

	/// <summary>
	/// Returns a stream id, or -1 for an id that holds no file.
	/// </summary>
	public static int play (int fileID, float leftVolume, float rightVolume, int priority, int loop, float rate)
	{
		string file;
		if (!files.TryGetValue (fileID, out file))
			return -1;
		Played.Add (file);
		return ++lastStream;
	}

	public static void unload (int fileID)
	{
		files.Remove (fileID);
	}

	public static void releasePool ()
	{
		files.Clear ();
		Engine.Reports.Add ("sound pool released");
	}
}
