// Each job of Play1Script, run in the scene that example/ builds, through the host's commands.
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Every test starts through Begin, which first calls Engine.Reset, so no test depends on objects,
/// stored ints, time or loaded samples left by an earlier one.
/// </summary>
public class Play1Tests
{
	/// <summary>
	/// A new process: what the test sets, then the host's start with song, mode and sample set.
	/// </summary>
	static string Begin (string args, params (string key, int value)[] prefs)
	{
		// Reset runs before the prefs are set, so the stored ints survive into the scene's Awake
		// and Start. Host Begin then overwrites BaiChon, EasyMode and Piano, so setting those keys
		// here has no effect.
		Engine.Reset ();
		foreach (var pref in prefs)
			PlayerPrefs.SetInt (pref.key, pref.value);
		return Play1Host.Begin (args.Split (' '));
	}

	static string Run (string line)
	{
		return Play1Host.Run (line);
	}

	static string Tile (int j)
	{
		// Sprites are blank, so the sprite name ("Black", "Blue", "Red" and so on) is the only way
		// to tell a tile's state.
		return GameObject.Find ("Button" + j.ToString ()).GetComponent<Image> ().sprite.name;
	}

	static float Y (int j)
	{
		return GameObject.Find ("Button" + j.ToString ()).transform.position.y;
	}

	static string Text (string name)
	{
		return GameObject.Find (name).GetComponent<Text> ().text;
	}

	static bool Shown (string canvas)
	{
		return GameObject.Find (canvas).GetComponent<Canvas> ().enabled;
	}

	static int[] Blacks (int n)
	{
		// A row is the four buttons from its first index n, e.g. n = 5 checks Button5 to Button8.
		return Enumerable.Range (n, 4).Where (j => Tile (j) == "Black").ToArray ();
	}

	/// <summary>
	/// The black tiles of the lowest row that has any.
	/// </summary>
	static int[] LowestBlacks ()
	{
		// All tiles of a row share one height, so ordering by the first black's Y orders the rows.
		// The result is null when no row has a black tile, which the scroll test checks before
		// tapping.
		return new[] { 1, 5, 9, 13, 17 }.Select (Blacks).Where (b => b.Length > 0).OrderBy (b => Y (b [0])).FirstOrDefault ();
	}

	[Fact]
	public void StartChoosesSongModeAndOpeningTilesAndLoadsSamplesOnce ()
	{
		string screen = Begin ("5 easy g");
		Play1Script script = Play1Host.Script;
		Assert.Equal ("Car Radio", Text ("TextSong"));
		Assert.Equal ("Tiles Easy", Text ("TextMode"));
		// The Build layout puts Button1 to Button4 at y 120, and each next group of four 240
		// higher. These four blacks therefore sit one in each of rows two to five, and row one
		// starts with none.
		Assert.Equal (new[] { 6, 11, 14, 20 }, Enumerable.Range (1, 20).Where (j => Tile (j) == "Black"));
		Assert.Equal (1, PlayerPrefs.GetInt ("SoLanPlayNew"));
		Assert.Contains ("sound pool made", screen);
		int[] ids = script.s;

		// Replay reloads the scene, so Awake and Start run again. The test expects the pool not to
		// be made again, the same ids to be kept and the play counter to go from 1 to 2.
		screen = Run ("click RePlayClick");
		Assert.DoesNotContain ("sound pool made", screen);
		Assert.Equal (ids, Play1Host.Script.s);
		Assert.Equal (2, PlayerPrefs.GetInt ("SoLanPlayNew"));
		Assert.Contains ("played: g8.wav g20.wav g24.wav g27.wav\n", Run ("tap 6"));

		// BaiChon 0: the one song this test marks bought; the "s" sample set.
		Begin ("0 hard s", ("Buy9", 1));
		Assert.Equal ("House Of Gold", Text ("TextSong"));
		Assert.Equal ("Tiles Hard", Text ("TextMode"));
		Assert.Contains ("played: s13.wav\n", Run ("tap 6"));
	}

	[Fact]
	public void CorrectTapTurnsTileBlueScoresAndPlaysTheRow ()
	{
		Begin ("5 easy g");
		Play1Script script = Play1Host.Script;
		string screen = Run ("tap 6");
		Assert.Equal ("Blue", Tile (6));
		Assert.Equal (1, script.CrScore);
		Assert.Contains ("played: g8.wav g20.wav g24.wav g27.wav\n", screen);
		Assert.Equal (1, script.BienChay);
		Assert.False (Shown ("CanvasGuide"));
		Assert.False (script.KetThuc);
	}

	[Fact]
	public void WhiteTapEndsTheRunAndStoresANewBest ()
	{
		// With Diamonds stored as 5, the failed run is expected to show 6, one more than stored.
		Begin ("5 easy g", ("Diamonds", 5));
		Play1Script script = Play1Host.Script;
		Run ("tap 6");
		string screen = Run ("tap 7");
		Assert.True (script.KetThuc);
		Assert.Contains ("played: g11.wav g21.wav g31.wav\n", screen);
		Assert.Equal ("1", Text ("ScoreGO"));
		Assert.Equal ("6", Text ("TextDiamonds"));
		Assert.Equal (1, PlayerPrefs.GetInt ("HighScorePlay0"));
		Assert.Equal ("NEW BEST SCORE", Text ("EasyGO"));
		// A wait of 1.4 s is 84 frames of 1/60 s, and 0.2 s adds 12 more. CanvasGO must appear
		// between 84 and 96 frames after the failing tap.
		Run ("wait 1.4");
		Assert.False (Shown ("CanvasGO"));
		Run ("wait 0.2");
		Assert.True (Shown ("CanvasGO"));
		Assert.False (Shown ("CanvasPlay"));
	}

	[Fact]
	public void EqualledBestIsShownAtStartAndIsNoNewBest ()
	{
		// Only HighScorePlay0 is expected to feed the easy-mode best text. The 9 under
		// HighScorePlay1 must not appear.
		Begin ("5 easy g", ("HighScorePlay0", 1), ("HighScorePlay1", 9));
		Assert.Equal ("BEST SCORE: 1", Text ("EasyGO"));
		Run ("tap 6");
		string screen = Run ("tap 7");
		Assert.Equal ("BEST SCORE: 1", Text ("EasyGO"));
		Assert.Contains ("sound fail", screen);
		Assert.Equal ("Red", GameObject.Find ("ImageGO").GetComponent<Image> ().sprite.name);
	}

	[Fact]
	public void PassingALowerBlackTileEndsTheRunWithThatTileBlinking ()
	{
		Begin ("5 easy g");
		Play1Script script = Play1Host.Script;
		Run ("tap 6");
		Run ("tap 20");
		Assert.True (script.KetThuc);
		Assert.Equal ("Button11", script.ButtonBiBlink);
		// Each wait of 0.01 s rounds to 0.6 frames, and Math.Max raises that to one frame. This
		// samples Button11 over 12 frames, and both colours must show up to prove it blinks.
		string[] seen = Enumerable.Range (0, 12).Select (i => { Run ("wait 0.01"); return Tile (11); }).ToArray ();
		Assert.Contains ("Red", seen);
		Assert.Contains ("Black", seen);
	}

	[Fact]
	public void TilesScrollAndRowsComeBackInRanDArraysColumns ()
	{
		Begin ("5 easy g");
		Play1Script script = Play1Host.Script;
		int rows = 0;
		// The loop is capped at 60 rounds so that a run which stops scrolling fails on the row
		// count instead of looping forever.
		for (int k = 0; k < 60 && rows < 12; k++) {
			int pos = script.PosRD;
			int[] lowest = LowestBlacks ();
			if (lowest != null)
				Run ("tap " + string.Join (" ", lowest));
			Run ("wait 0.1");
			if (script.PosRD != pos) {
				int top = new[] { 1, 5, 9, 13, 17 }.OrderBy (n => Y (n)).Last ();
				// The top row is the group whose first button is highest. Its single black is
				// expected at column RanDArray[PosRD], counted from 1, e.g. top 17 with value 3
				// gives Button19.
				Assert.Equal (new[] { top - 1 + script.RanDArray [script.PosRD] }, Blacks (top));
				rows++;
			}
		}
		Assert.Equal (12, rows);
		Assert.False (script.KetThuc);
		Assert.True (script.BienChay > 12);
	}

	[Fact]
	public void ABlackTileLeavingTheScreenEndsTheRun ()
	{
		Begin ("5 easy g");
		Play1Script script = Play1Host.Script;
		Run ("tap 6");
		// 0.8 s is 48 frames and the run must still be going. Six more frames must end it, with
		// Button11 stopped at y 120, half a row.
		Run ("wait 0.8");
		Assert.False (script.KetThuc);
		string screen = Run ("wait 0.1");
		Assert.True (script.KetThuc);
		Assert.Contains ("g11.wav g21.wav g31.wav", screen);
		Assert.Equal ("Button11", script.ButtonBiBlink);
		Assert.Equal (240 / 2, Y (11));
		Run ("wait 1.4");
		Assert.False (Shown ("CanvasGO"));
		Run ("wait 0.2");
		Assert.True (Shown ("CanvasGO"));
	}

	[Fact]
	public void HardModeTwoTapRowNeedsBothTapsWithinAFifthOfASecond ()
	{
		// Row 4 of song 1 ("ea") is the first two-tap row; it comes back as Button1 to Button4.
		Begin ("1 hard g");
		Play1Script script = Play1Host.Script;
		foreach (int j in new[] { 6, 11, 14, 20 })
			Run ("tap " + j.ToString ());
		// 0.35 s is 21 frames, enough for the two-tap row to return as Button1 to Button4.
		Run ("wait 0.35");
		int[] pair = Blacks (1);
		Assert.Equal (2, pair.Length);
		// Both taps in one command land before the same frame. That makes the score 6, four single
		// taps plus two.
		Run ("tap " + pair [0].ToString () + " " + pair [1].ToString ());
		Assert.False (script.KetThuc);
		Assert.Equal (6, script.CrScore);
		Assert.Equal (5, script.BienChay);

		Begin ("1 hard g");
		script = Play1Host.Script;
		foreach (int j in new[] { 6, 11, 14, 20 })
			Run ("tap " + j.ToString ());
		Run ("wait 0.35");
		pair = Blacks (1);
		Run ("tap " + pair [0].ToString ());
		// After the single tap, 9 frames must not end the run, but 15 frames must, and the
		// untapped partner then blinks.
		Run ("wait 0.15");
		Assert.False (script.KetThuc);
		Run ("wait 0.1");
		Assert.True (script.KetThuc);
		Assert.Equal ("Button" + pair [1].ToString (), script.ButtonBiBlink);
	}

	[Fact]
	public void EscapePausesAndResumeClickOrEscapeResumesAndQuitClickQuits ()
	{
		Begin ("5 easy g");
		Run ("tap 6");
		Run ("escape");
		Assert.True (Shown ("CanvasQuit"));
		// With timeScale 0, Engine.Frame makes deltaTime 0. The 60 frames of the next wait
		// therefore leave Y unchanged.
		Assert.Equal (0, Time.timeScale);
		float y = Y (6);
		Run ("wait 1");
		Assert.Equal (y, Y (6));
		Run ("escape");
		Assert.False (Shown ("CanvasQuit"));
		Assert.Equal (1, Time.timeScale);
		Run ("wait 0.1");
		Assert.True (Y (6) < y);
		Run ("escape");
		Run ("click ResumeClick");
		Assert.False (Shown ("CanvasQuit"));
		Assert.Equal (1, Time.timeScale);
		Assert.Contains ("the program quits", Run ("click QuitClick"));
		Assert.True (Engine.Ended);
	}

	[Fact]
	public void AfterAFailureTheWaitPanelAndOneInterstitialShowUnlessNoAdsIsBought ()
	{
		Assert.Contains ("banner ad shown", Begin ("5 easy g"));
		Run ("tap 6");
		Run ("tap 7");
		// 45 frames must not show CanvasWait, but 51 must. The interstitial must be absent up to
		// 87 frames, appear by 93, and not appear again at 99.
		Run ("wait 0.75");
		Assert.False (Shown ("CanvasWait"));
		Run ("wait 0.1");
		Assert.True (Shown ("CanvasWait"));
		Assert.DoesNotContain ("interstitial", Run ("wait 0.6"));
		Assert.Contains ("interstitial ad shown", Run ("wait 0.1"));
		Assert.DoesNotContain ("interstitial", Run ("wait 0.1"));
		Assert.False (Shown ("CanvasWait"));

		Begin ("5 easy g", ("DaNoAds", 1));
		Run ("tap 6");
		Run ("tap 7");
		// With DaNoAds set, 51 frames show no wait panel, and a further 60 show no interstitial.
		Run ("wait 0.85");
		Assert.False (Shown ("CanvasWait"));
		Assert.DoesNotContain ("interstitial", Run ("wait 1"));
	}

	[Fact]
	public void PlayGamesSignsInReportsBestScoresAndAchievementsOnce ()
	{
		Begin ("5 easy g", ("HighScorePlay0", 12), ("HighScorePlay5", 3));
		string screen = Run ("click TopClick");
		Assert.Contains ("signed in to Play Games", screen);
		Assert.Contains ("score 12 reported to LEADERBOARD_ID_EASY_MODE", screen);
		Assert.Contains ("score 3 reported to LEADERBOARD_ID_BATHROOM_MODE", screen);
		// ShowLeaderboardUI lists each board's best as held by Social, so the hard board appears
		// with 0 even though nothing stored a hard score.
		Assert.Contains ("leaderboards: LEADERBOARD_ID_EASY_MODE 12, LEADERBOARD_ID_HARD_MODE 0", screen);
		Assert.Equal (1, PlayerPrefs.GetInt ("PlayGame"));
		Assert.Equal (1, PlayerPrefs.GetInt ("DaLogin"));

		// A stored PlayGame of 1 is expected to sign in during start, without TopClick.
		Assert.Contains ("signed in to Play Games", Begin ("5 easy g", ("PlayGame", 1)));
		Assert.Equal (1, PlayerPrefs.GetInt ("DaLogin"));

		screen = Begin ("5 easy g", ("DaLogin", 1), ("SoLanPlayNew", 10), ("HighScorePlay3", 250));
		Assert.Contains ("achievement ACHIEVEMENT_ID_BRONZE_AWARD 100%", screen);
		Assert.Contains ("achievement ACHIEVEMENT_ID_THE_ADDICT 100%", screen);
		Assert.DoesNotContain ("THE_JUDGE", screen);
		Assert.DoesNotContain ("BRONZE", Run ("click RePlayClick"));
	}

	[Fact]
	public void ShareRateAndMoreGamesReachTheirTargets ()
	{
		Begin ("5 easy g");
		string screen = Run ("click ShareClick");
		// GetStatic with string returns the field name itself, which gives ACTION_SEND. CallStatic
		// names a new object after the call, and the intent's ToString lists its recorded Call<T>
		// calls in braces. That is why the whole chooser call shows up in one report.
		Assert.Contains ("currentActivity.startActivity(android.content.Intent.createChooser(android.content.Intent {setAction(ACTION_SEND), setType(text/plain), putExtra(EXTRA_SUBJECT, Twenty One Tiles), putExtra(EXTRA_TEXT, Get Twenty One Tiles On GooglePlay: ", screen);
		Assert.Contains ("}, Share Via))", screen);
		Assert.Contains ("open market://details?id=obvevik.twentyonepilotspianotiles", Run ("click RateClick"));
		Assert.Contains ("open https://play.google.com/store/apps/developer?id=zalvaZo+Games", Run ("click MoreGameClick"));
	}

	[Fact]
	public void ReplayStartsAgainWithTheBestScoreAndHomeReleasesTheSamples ()
	{
		Begin ("5 easy g");
		Run ("tap 6");
		Run ("tap 7");
		Run ("escape");
		string screen = Run ("click RePlayClick");
		Play1Script script = Play1Host.Script;
		Assert.Equal (1, Time.timeScale);
		Assert.Equal (0, script.CrScore);
		Assert.Equal ("BEST SCORE: 1", Text ("EasyGO"));
		Assert.Equal (new[] { 6, 11, 14, 20 }, Enumerable.Range (1, 20).Where (j => Tile (j) == "Black"));
		Assert.True (Shown ("CanvasPlay"));
		Assert.False (Shown ("CanvasGO"));

		Run ("escape");
		screen = Run ("click HomeClick");
		Assert.Contains ("sound pool released", screen);
		// Menu has no registered builder. Loading it reports "scene Menu asked for: not part of
		// this program" and sets Ended.
		Assert.Contains ("scene Menu", screen);
		Assert.True (Engine.Ended);
		Assert.Equal (1, Time.timeScale);
		// releasePool cleared every loaded file, so play on an id from before returns -1.
		Assert.Equal (-1, AndroidNativeAudio.play (script.s [7], 1f, -1f, 1, 0, 1f));
	}
}
