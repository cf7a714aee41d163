// The host: does the engine's part for the scene "Play1". It takes what the menu hands over
// (song 1-21, easy or hard, sample set g or s), builds the scene, then reads one command a line
// (tap N [M], wait S, escape, click NAME), runs at least one frame and prints the screen as text.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Play1Host
{
	const float Step = 1f / 60f;
	static readonly string[] Canvases = { "CanvasGO", "CanvasWait", "CanvasPlay", "CanvasGuide", "CanvasQuit" };

	public static int Main (string[] args)
	{
		int song;
		if (args.Length != 3 || !int.TryParse (args [0], out song) || song < 1 || song > 21
			|| args [1] != "easy" && args [1] != "hard" || args [2] != "g" && args [2] != "s") {
			Console.WriteLine ("usage: dotnet run --project example -- SONG(1-21) easy|hard g|s");
			return 1;
		}
		Console.Write (Begin (args));
		string line;
		while (!Engine.Ended && (line = Console.ReadLine ()) != null) {
			if (line.Trim () == "")
				continue;
			Console.WriteLine ("> " + line);
			Console.Write (Run (line));
		}
		return 0;
	}

	/// <summary>
	/// Hands over song, mode and sample set as the menu does, loads scene "Play1" and returns the
	/// screen.
	/// </summary>
	public static string Begin (string[] args)
	{
		Engine.RegisterScene ("Play1", Build);
		PlayerPrefs.SetInt ("BaiChon", int.Parse (args [0]));
		PlayerPrefs.SetInt ("EasyMode", args [1] == "easy" ? 1 : 0);
		PlayerPrefs.SetInt ("Piano", args [2] == "g" ? 0 : 1);
		SceneManager.LoadScene ("Play1");
		return Show ();
	}

	/// <summary>
	/// Screen.height 960; Button1 to Button20 in four columns and five rows of Screen.height / 4,
	/// Button1's row half a row above 0 and Button100 one row below it; the canvases, texts and
	/// the object holding Play1Script with its four sounds and six sprites.
	/// </summary>
	static void Build ()
	{
		Screen.height = 960;
		float row = Screen.height / 4;
		for (int j = 1; j < 21; j++) {
			GameObject go = new GameObject ("Button" + j.ToString ());
			go.AddComponent<Image> ();
			go.transform.position = new Vector3 ((j - 1) % 4, row / 2 + (j - 1) / 4 * row, 0);
		}
		new GameObject ("Button100").transform.position = new Vector3 (0, row / 2 - row, 0);
		foreach (string name in Canvases)
			new GameObject (name).AddComponent<Canvas> ();
		foreach (string name in new[] { "TextSong", "TextDiamonds", "TextMode", "EasyGO", "ScoreGO", "TextGO" })
			new GameObject (name).AddComponent<Text> ();
		new GameObject ("ImageGO").AddComponent<Image> ();
		GameObject game = new GameObject ("Play1Script");
		Play1Script script = game.AddComponent<Play1Script> ();
		foreach (string clip in new[] { "click", "finish", "fail", "high score" })
			game.AddComponent<AudioSource> ().clip = clip;
		script.BlackS = new Sprite { name = "Black" };
		script.WhiteS = new Sprite { name = "White" };
		script.TranS = new Sprite { name = "Tran" };
		script.BlueS = new Sprite { name = "Blue" };
		script.RedS = new Sprite { name = "Red" };
		script.GreenS = new Sprite { name = "Green" };
	}

	public static Play1Script Script {
		get { return GameObject.Find ("Play1Script").GetComponent<Play1Script> (); }
	}

	/// <summary>
	/// Runs one command and returns the screen after it, or one line saying it can't run it.
	/// </summary>
	public static string Run (string line)
	{
		string[] words = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
		int frames = 1;
		float seconds = 0;
		KeyCode? key = null;
		if (!(words [0] == "tap" && words.Length > 1 && words.Skip (1).All (n => Found ("Button" + n + "Click"))
			|| words [0] == "wait" && words.Length == 2 && float.TryParse (words [1], NumberStyles.Float, CultureInfo.InvariantCulture, out seconds)
			|| words [0] == "escape" && words.Length == 1
			|| words [0] == "click" && words.Length == 2 && Found (words [1])))
			return "can't run: " + line + "\n";
		switch (words [0]) {
		case "tap":
			foreach (string n in words.Skip (1))
				Invoke ("Button" + n + "Click");
			break;
		case "wait":
			frames = Math.Max (1, (int)Math.Round (seconds / Step));
			break;
		case "escape":
			key = KeyCode.Escape;
			break;
		case "click":
			Invoke (words [1]);
			break;
		}
		for (int i = 0; i < frames && !Engine.Ended; i++) {
			Engine.Frame (Step, key);
			key = null;
		}
		return Show ();
	}

	static bool Found (string method)
	{
		return typeof(Play1Script).GetMethod (method, Type.EmptyTypes) != null;
	}

	static void Invoke (string method)
	{
		typeof(Play1Script).GetMethod (method, Type.EmptyTypes).Invoke (Script, null);
	}

	static string Text (string name)
	{
		return GameObject.Find (name).GetComponent<Text> ().text;
	}

	/// <summary>
	/// The rows top to bottom, the texts, the canvases shown, the sample files played and what
	/// the stand-ins reported since the last call.
	/// </summary>
	static string Show ()
	{
		string s = "";
		if (!Engine.Ended) {
			foreach (int n in new[] { 1, 5, 9, 13, 17 }.OrderByDescending (n => GameObject.Find ("Button" + n.ToString ()).transform.position.y)) {
				s += "  y " + GameObject.Find ("Button" + n.ToString ()).transform.position.y.ToString ("0", CultureInfo.InvariantCulture) + ":";
				for (int j = n; j < n + 4; j++)
					s += " " + j.ToString () + " " + GameObject.Find ("Button" + j.ToString ()).GetComponent<Image> ().sprite.name;
				s += "\n";
			}
			s += "song: " + Text ("TextSong") + " | mode: " + Text ("TextMode") + " | score: " + Script.CrScore.ToString () + " (shown: " + Text ("ScoreGO") + ")"
				+ " | " + Text ("EasyGO") + " | diamonds: " + Text ("TextDiamonds") + "\n";
			s += "canvases: " + string.Join (" ", Canvases.Where (c => GameObject.Find (c).GetComponent<Canvas> ().enabled)) + "\n";
		}
		if (AndroidNativeAudio.Played.Count > 0)
			s += "played: " + string.Join (" ", AndroidNativeAudio.Played) + "\n";
		foreach (string report in Engine.Reports)
			s += "reported: " + report + "\n";
		if (Engine.Ended)
			s += "the host ends\n";
		AndroidNativeAudio.Played.Clear ();
		Engine.Reports.Clear ();
		return s;
	}
}
