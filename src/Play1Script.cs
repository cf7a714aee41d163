/*
 * Runs one falling-tiles round. Twenty tile buttons in five rows of four scroll down, and each row
 * is sent back to the top with new black tiles. A correct tap on a black tile plays the next chord
 * of a song; a wrong, missed or late tap ends the run. Awake loads the 61 note sounds through
 * AndroidNativeAudio and builds the column sequence RanDArray. Start picks the song, derives the
 * tap count of each step in MotHai with Init, and rewrites each entry into two-digit note indices
 * through CharToNum. The click handlers advance BienChay through ChuyenMau while DiChuyen advances
 * BienChayMau and PosRD, so required taps and drawn tiles read the same MotHai entries; Update
 * saves the result and times the blink, ad and game-over canvas from BDDemBlink.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SocialPlatforms;
using GooglePlayGames;


public class Play1Script : MonoBehaviour
{

	/// <summary>
	/// Tile states are told apart by comparing these sprites by reference: BlackS is a tile still
	/// to tap, BlueS a tapped one and WhiteS an empty one. RedS alternates with the blinking tile
	/// after a failure, and ImageGO ends up GreenS for a new best score or RedS otherwise.
	/// </summary>
	public Sprite BlackS, WhiteS, TranS, BlueS, RedS, GreenS;
	/// <summary>
	/// bti and imi are reused by BlinkB and by the end-of-run block. The other objects are parts of
	/// the game-over screen that Start finds once by name.
	/// </summary>
	GameObject bti, btj, ImageGO, TextGO, EasyGO, HardGO, ScoreGO;
	Image imi, imj;

	/// <summary>
	/// Scratch references shared by the click handlers, DiChuyen and Update. gox and imx hold the
	/// tile being handled, and gox1 and imx1 the tile it is compared with. Each user assigns them
	/// before reading them, so no value carries over from one call to the next.
	/// </summary>
	GameObject gox, gox1;

	Image imx, imx1;

	/// <summary>
	/// Taken from Au at the end of Start in component order: 0 click, 1 finish, 2 fail, 3 high
	/// score. The object therefore needs at least four AudioSource components.
	/// </summary>
	AudioSource ClickS, FinishS, FailS, HSS;

	Text textSong;

	private int DoDaiMin = 9999; // min song array length

	private float TGChuyenMau;

	/// <summary>
	/// Only CanPlay and CanGuide are shown when the round opens. CanQuit is the pause screen,
	/// CanWait shows briefly before the interstitial ad, and CanGO replaces CanPlay 1.5 s after a
	/// failure.
	/// </summary>
	Canvas CanGO, CanPlay, CanGuide, CanQuit, CanWait;

	AudioSource[] Au;

	/// <summary>
	/// Set by the first tap of a two-tap step, with TGPhim1 holding that tap's Time.time. Update
	/// ends the run once more than TGGiuaHaiPhim seconds pass without the second tap; a tap that
	/// completes the step clears it.
	/// </summary>
	bool KTPhim1 = false;
	float TGPhim1, TGGiuaHaiPhim = 0.2f;

	/// <summary>
	/// Set when the run beat the stored best; from then on Update pulses the alpha of textnewbest
	/// every frame.
	/// </summary>
	bool KTHighScore = false;

	/// <summary>
	/// Taps needed for each song step, 1 or 2, indexed like BaiDuocChon and filled by Init.
	/// DoDaiBai is the length of both arrays and the point where BienChay and BienChayMau wrap.
	/// </summary>
	public int[] MotHai;
	public int DoDaiBai;
	/// <summary>
	/// Index of the song step whose tap count shaped the last row DiChuyen drew. It starts at 3
	/// because the four rows set up in Start stand for steps 0 to 3, so the first recycled row
	/// reads MotHai [4].
	/// </summary>
	public int BienChayMau = 3;

	/// <summary>
	/// Index of the next song step the player must complete. ChuyenMau plays that step's notes and
	/// moves it on, wrapping to 0 after the last entry.
	/// </summary>
	public int BienChay = 0;

	float DemBlink;
	/// <summary>
	/// Time.time at which the failure was registered. The blink length, the wait canvas, the
	/// interstitial and the switch to CanGO are all measured from it.
	/// </summary>
	public float BDDemBlink;

	/// <summary>
	/// While true, Update calls BlinkB on the tile named in ButtonBiBlink. That tile alternates
	/// between RedS and MauBiBlink: WhiteS for a tap on a tile that was not black, BlackS for a
	/// black tile that was missed.
	/// </summary>
	bool KTBlink = false;
	public string ButtonBiBlink;
	public Sprite MauBiBlink;

	float tgblink = 1.5f; // Blink time

	/// <summary>
	/// One point per black tile turned blue, so a two-tap step adds 2. At the end of the run it is
	/// added to Diamonds and compared with the best score.
	/// </summary>
	public int CrScore;

	/// <summary>
	/// BatDau becomes true on the first tap of Button6 and lets taps score and DiChuyen scroll.
	/// KetThuc stops both once set, and nothing in this scene clears it, so a new run needs the
	/// scene to be loaded again.
	/// </summary>
	public bool BatDau = false;
	public bool KetThuc = false;
	public float TongTG;

	/// <summary>
	/// Written by DiChuyen as the first button number of the row that passed Button100 with a black
	/// tile left. Update reads it when it redraws that row at the bottom.
	/// </summary>
	public int NhomBi = 1;

	/// <summary>
	/// Index into RanDArray of the column of the last drawn row. The four rows set in Start use
	/// entries 0 to 3, so drawing continues from entry 4.
	/// </summary>
	public int PosRD = 3;

	/// <summary>
	/// DiChuyen raises this instead of ending the run itself. Update handles it in the same frame,
	/// right after DiChuyen returns.
	/// </summary>
	public bool KTChuyenNguoc = false;

	/// <summary>
	/// PlayerPrefs key of the best score for the current mode. Start sets it to HighScorePlay0 in
	/// easy mode and HighScorePlay1 otherwise, before the end-of-run block reads or writes it.
	/// </summary>
	string HIGHSCORE = "HighScorePlay1";

	/// <summary>
	/// One flag per column, not per row. Buttons 1, 5, 9, 13 and 17 set Kt5, the second column sets
	/// Kt6, the third Kt7 and the fourth Kt8. The handlers count the set flags against MotHai
	/// [BienChay], and ChuyenMau clears all four.
	/// </summary>
	public bool Kt5, Kt6, Kt7, Kt8;

	/// <summary>
	/// Awake's distance from Button100 up to Button20. DiChuyen lifts a row by this much when it
	/// drops below Button100, so the row re-enters above the others.
	/// </summary>
	public float kcc;
	/// <summary>
	/// 101 columns, each from 1 to 4. DiChuyen walks them with PosRD to place the black tile of
	/// each new row, and Awake keeps each entry different from the one before it.
	/// </summary>
	public int[] RanDArray;

	Text textnewbest;

	Vector3 Vt3Tam1;
	Vector3 Vt3Tam;
	/// <summary>
	/// Awake's distance from Button1 up to Button5, the spacing between two rows. After a missed
	/// row Update lifts every tile by this much.
	/// </summary>
	float kc;

	Text TextDM;

	/// <summary>
	/// Number of songs whose Buy key is 1. Start counts it only when the song is chosen at random.
	/// </summary>
	int SoBaiUnlock;

	/// <summary>
	/// One-shot guards: kthienqc lets the interstitial be requested once per run, and kthiencanwait
	/// tracks whether the wait canvas is showing.
	/// </summary>
	bool kthienqc, kthiencanwait;

	public bool EasyM;

	/// <summary>
	/// The song being played, one entry per tile row. It starts in letter form, and Start rewrites
	/// it in place into two-digit note indices.
	/// </summary>
	string[] BaiDuocChon;

	/// <summary>
	/// Subject and body of the plain-text share intent that ShareAndroidText builds.
	/// </summary>
	string subject = "Twenty One Tiles";
	string body = "Get Twenty One Tiles On GooglePlay: https://play.google.com/store/apps/details?id=obvevik.twentyonepilotspianotiles or Apple Store: https://itunes.apple.com/app/id1173210248";

	public int ktint = 0;

	public bool KTDiChuyen = false;
	/// <summary>
	/// Scroll speed in world units per second, scaled to the screen height. Each failure path sets
	/// it to 0, which freezes the tiles.
	/// </summary>
	public float Speed;
	/// <summary>
	/// Keeps the end-of-run saving in Update to a single pass, even though KetThuc stays true on
	/// every later frame.
	/// </summary>
	bool KTSetKetThuc = false;

	/// <summary>
	/// Button1's position at Awake. Update puts a missed row back at this height.
	/// </summary>
	Vector3 Vt3Day1;

	/// <summary>
	/// s holds the AndroidNativeAudio ids of the 61 note sounds, with s [j] loaded from file number
	/// j + 1. p keeps the id returned by the latest play of each note.
	/// </summary>
	public int[] s;
	public int[] p;

	/// <summary>
	/// Each song is a name plus an array with one string per tile row. Each character is one note,
	/// in the code of CharToNum, and an empty string is a row with no sound. In hard mode an entry
	/// of two or more characters needs two taps.
	/// </summary>
	private string TenBai1 = "Heathens";
	private string[] Bai1 = {"8a", "s", "a", "o", "ea", "s", "a", "o", "0u", "", "0", "", "8a", "s", "a", "o", "ea", "s", "a", "o", "0u", "", "0", "", "f", "8d", "s", "", "f", "ed", "s", "", "f", "0f", "a", "", "0", "", "f", "8d", "s", "", "f", "ed", "s", "s", "f", "0f", "a", "", "8a", "s", "8a", "o", "ea", "s", "ea", "o", "0u", "", "0", "", "0", "", "8a", "s", "8a", "o", "ea", "s", "ea", "o", "0u", "", "0", "", "0", "", "0", "f", "8d", "s", "8", "f", "ed", "s", "e", "f", "0f", "a", "0", "", "0", "", "0", "f", "8d", "s", "8", "f", "ed", "s", "e", "f", "0f", "a", "0", "", "0", "", "", "8wa", "p", "p", "p", "p", "p", "p", "p", "0ra", "o", "u", "", "a", "o", "u", "", "0ea", "p", "p", "p", "p", "p", "p", "p", "0ra", "o", "u", "", "a", "o", "u", "", "8w", "a", "a", "a", "0ea", "p", "p", "p", "0ro", "a", "a", "a", "0ra", "p", "p", "p", "8wo", "a", "a", "a", "0ea", "a", "p", "p", "7QI", "", "a", "7Qp", "h", "G", "", "7Q", "a", "p", "h", "G", ""}
		  ;

	private string TenBai2 = "Stressed Out";
	private string[] Bai2 = {"60tp", "", "p", "", "48qips", "", "", "s", "p", "", "p", "", "269pd", "", "", "", "p", "o", "i", "", "60ei", "", "u", "", "", "", "", "", "6p", "", "", "", "up", "", "p", "", "48qips", "", "", "s", "p", "", "p", "", "269pd", "", "", "", "p", "o", "i", "", "60ei", "", "u", "", "", "", "", "", "6p", "", "", "", "", "", "", "", "qeti", "", "", "", "", "f", "f", "f", "0wtuf", "", "s", "", "s", "", "", "", "qeti", "", "", "", "", "", "f", "f", "0Wruf", "", "a", "", "a", "", "", "", "eup", "", "t", "", "u", "", "tf", "f", "wyf", "", "sr", "", "ys", "", "r", "", "wts", "", "uj", "", "oh", "", "us", "", "ruOa", "", "j", "", "h", "", "d", "6e", "", "6e", "", "60e", "uf", "8tuf", "uf", "5wuf", "", "5wts", "", "9wtys", "", "7r", "", "8t", "", "8t", "", "wto", "", "8tuf", "uf", "7ruf", "", "7ra", "", "WrOa", "", "0u", "", "6ep", "", "6e", "", "60e", "", "8tuf", "uf", "5wuf", "", "5wts", "", "9wtys", "", "7r", "", "8ts", "", "8tpj", "", "wtoh", "", "8ts", "", "ruOa", "", "pj", "", "oh", "", "yd", "", "48qi", "", "", "", "", "", "", "", "269d", "", "", "", "", "", "", "g", "60eP", "", "p", "", "", "", "", "", "", "", "p", "", "o", "", "u", "", "48qi", "", "", "", "", "", "", "", "269d", "", "", "", "", "", "", "g", "60eP", "", "p", "", "", "", "", "", "", "", "60es", "s", "ts", "s", "a", "", "a", "p", "59wa", "p", "ra", "p", "a", "", "a", "p", "269s", "s", "qs", "s", "a", "", "a", "p", "158a", "p", "0a", "p", "9O", "", "8O", "O", "60es", "s", "ts", "s", "a", "", "a", "p", "59wa", "p", "ra", "p", "a", "", "a", "p", "269ys", "", "is", "s", "d", "s", "s", "", "158ts", "a", "u", "", "O", "", "", "", "60es", "s", "ts", "r", "a", "", "a", "p", "59wa", "p", "ra", "p", "a", "", "a", "p", "269s", "s", "qs", "r", "a", "", "a", "p", "158a", "p", "0a", "p", "9O", "", "8O", "O", "48s", "s", "qs", "s", "a", "", "a", "p", "269a", "p", "qa", "p", "a", "", "a", "p", "68s", "", "qs", "s", "d", "s", "s", "", "680s", "a", "", "", "0", "", "", ""}
		  ;

	private string TenBai3 = "Addict With A Pen";
	private string[] Bai3 = {"5w", "r", "w", "r", "w", "e", "w", "e", "w", "e", "w", "e", "w", "e", "w", "e", "", "$Q", "r", "Q", "r", "Q", "e", "Q", "e", "Q", "e", "Q", "e", "Q", "e", "Q", "e", "", "30", "r", "0", "r", "0", "e", "0", "e", "0", "e", "0", "e", "0", "e", "0", "e", "18", "e", "8", "e", "8", "e", "8", "e", "8", "w", "8", "w", "8", "w", "8", "w", "5w", "r", "w", "r", "w", "e", "w", "e", "w", "e", "w", "e", "w", "e", "w", "e", "$Q", "r", "Q", "r", "Q", "e", "Q", "e", "Q", "e", "Q", "e", "Q", "e", "Q", "e", "30", "r", "0", "r", "0", "e", "0", "e", "0", "e", "0", "e", "0", "e", "0", "e", "18", "e", "8", "e", "8", "e", "8", "e", "8", "w", "8", "w", "8", "w", "8", "w", "5w", "r", "w", "r", "w", "e", "w", "e", "w", "e", "w", "e", "w", "e", "w", "e", "", "$Q", "r", "Q", "r", "Q", "e", "Q", "e", "Q", "e", "Q", "e", "Q", "e", "Q", "e", "", "30", "r", "0", "r", "0", "e", "0", "e", "0", "e", "0", "e", "0", "e", "0", "e", "18", "e", "8", "e", "8", "e", "8", "e", "8", "w", "8", "w", "8", "w", "8", "w", "5w", "r", "w", "r", "w", "e", "w", "e", "w", "e", "w", "e", "w", "e", "w", "e", "$Q", "r", "Q", "r", "Q", "e", "Q", "e", "Q", "e", "Q", "e", "Q", "e", "Q", "e", "30", "r", "0", "r", "0", "e", "0", "e", "0", "e", "0", "e", "0", "e", "0", "e", "18", "e", "8", "e", "8", "e", "8", "e", "8", "w", "8", "w", "8", "w", "8", "w"};

	private string TenBai4 = "Screen";
	private string[] Bai4 = {"l", "", "x", "c", "v", "c", "x", "c", "k", "", "x", "c", "v", "c", "x", "c", "j", "", "z", "x", "h", "", "z", "x", "g", "", "g", "c", "h", "x", "k", "l8", "wt", "", "wtx", "c", "v", "wtc", "x", "wtc", "k", "5", "wr", "", "wrx", "c", "v", "wrc", "x", "wrc", "j", "6", "0e", "", "0ez", "x", "5h", "9w", "", "9wz", "x", "4g", "qe", "", "qe", "4g", "c", "8q", "h", "5x", "9wk", "8l", "wts", "s", "d", "wth", "", "wts", "s", "d", "wth", "5", "wra", "a", "s", "wrh", "", "wrs", "s", "j", "wr", "6", "0eh", "", "d", "0ed", "d", "5d", "d", "d9w", "d", "d", "s", "9w", "4", "qe", "", "d", "qed", "d", "4d", "d", "8qd", "d", "5d", "s", "9w", "8", "wts", "s", "d", "wth", "", "wts", "s", "d", "wth", "5", "wrh", "h", "wrh", "h", "wrh", "h", "wrj", "f", "6", "0e", "", "f", "0ef", "f", "5d", "9wd", "d", "d", "9ws", "4", "qe", "", "f", "qef", "f", "d", "d", "d", "d", "s", "8", "wt", "", "wtd", "d", "wtd", "s", "d", "wts", "d", "5", "wr", "", "wrd", "d", "wrd", "s", "d", "wrs", "d", "6", "0e", "", "0ed", "5d", "d", "9w", "s", "d", "f", "9w", "s", "4", "qes", "s", "s", "s", "qes", "s", "4d", "d", "8q", "s", "5d", "f", "9w", "f", "8", "wt", "", "wtd", "d", "wtd", "s", "d", "wts", "d", "5wr", "", "d", "wrd", "d", "wrd", "s", "d", "wrs", "d", "6", "0e", "", "0ed", "5d", "9w", "s", "d", "f", "9w", "s", "4", "qes", "s", "s", "s", "qes", "s", "4d", "d", "8w", "s", "5d", "f", "9w", "f", ""};

	private string TenBai5 = "Car Radio";
	private string[] Bai5 = {"5wry", "", "4qep", "p", "p", "p", "p", "o", "p", "o", "4qep", "p", "p", "p", "p", "5wrp", "o", "o", "6etu", "u", "u", "u", "u", "y", "u", "y", "5wro", "o", "o", "o", "o", "u", "o", "u", "4qep", "p", "p", "p", "p", "o", "p", "o", "4qep", "p", "p", "p", "p", "5wrp", "o", "o", "6etu", "u", "u", "u", "u", "y", "u", "y", "5wro", "o", "o", "o", "o", "u", "o", "u", "4qep", "p", "p", "p", "p", "p", "p", "o", "4qep", "p", "p", "p", "p", "5wrp", "a", "a", "6ets", "s", "s", "s", "s", "a", "s", "d", "5wra", "a", "a", "a", "a", "p", "a", "s", "4qep", "p", "p", "p", "p", "p", "p", "o", "4qep", "p", "p", "p", "p", "5wrp", "a", "a", "6ets", "s", "s", "s", "s", "a", "s", "d", "5wra", "a", "a", "a", "a", "p", "a", "s", "4qep", "", "4qe", ""};

	private string TenBai6 = "Truce";
	private string[] Bai6 =  {"5yo", "", "9", "", "w", "", "9", "", "5", "", "9", "", "w", "", "9", "", "5yoa", "", "9", "", "w", "", "9s", "", "7YIp", "", "Q", "", "r", "", "Qa", "", "8osh", "", "wG", "f", "t", "", "dw", "a", "5yo", "", "9", "", "w", "", "$", "", "3ruo", "p", "7a", "", "0", "", "7d", "", "1tup", "o", "5", "", "8u", "", "5y", "a", "5ry", "", "9", "", "w", "", "9", "", "5", "", "9", "", "w", "", "9", "", "5yao", "", "9", "", "w", "", "9s", "", "7YIp", "", "Q", "", "r", "", "Qa", "", "8osh", "", "wG", "f", "t", "", "wd", "a", "5yo", "", "9", "", "w", "", "$", "", "3ruo", "p", "7a", "", "0", "", "7d", "", "1tup", "o", "5", "", "8u", "", "5y", "a", "5ry", "", "9", "", "w", "", "9", "", "5", "", "9", "", "w", "", "9", "", "2eyo", "p", "6p", "", "9", "", "6", "", "1wtu", "o", "5o", "", "8", "", "5y", "a", "5ry", "", "9", "", "w", "", "9", "", "5rf", "ad", "9", "", "woa", "ps", "9", "", "2eyo", "p", "6p", "", "9", "", "6", "", "1wtu", "o", "5o", "", "8", "", "5y", "", "59wao", "", "", "", "", "$9QIp", "", "", "", "", "370uo", "", "", "", "o", "279yI", "", "", "", "I", "18wtu", "", "", "", "", "wt", "", "", "", "", "18wtY", "", "", "", "", "wt", "", "", "", ""}
		  ;

	private string TenBai7 = "The Judge";
	private string[] Bai7 = {"wryo", "", "h", "h", "j", "4", "8q", "4", "f", "8q", "f", "1", "58", "1", "", "h", "h58", "z", "5", "9w", "5", "9w", "l", "6", "0e", "6", "h", "0eh", "j", "4", "8q", "4", "f", "8q", "f", "1", "58", "1", "h", "h58", "z", "5", "9w", "5", "9w", "l", "6", "0e", "6", "0eo", "4p", "8q", "g", "4", "8qf", "5d", "9w", "s", "5", "9wa", "3o", "70", "f", "3", "70d", "1s", "58", "a", "1", "58p", "4a", "8q", "4", "8q", "4p", "8q", "4", "8p", "4", "", "o", "", "6p", "0e", "6u", "o", "0e", "p", "6", "s", "0e", "p", "4f", "8q", "d", "8s", "", "wt", "8u", "o", "wt", "p", "8", "s", "wt", "p", "9f", "ey", "d", "6s", "0e", "6u", "o", "0e", "p", "6", "s", "0e", "p", "4f", "8q", "d", "8s", "wt", "8", "wt", "wt"}
		  ;

	private string TenBai8 = "Ride";
	private string[] Bai8 = {"$", "P", "P", "P", "P", "P", "", "P", "P", "S", "", "%P", "S", "", "P", "@", "", "G", "G", "", "g", "g", "", "D", "7D", "", "$", "", "P", "P", "P", "", "P", "", "P", "P", "S", "", "%P", "", "S", "P", "@", "", "G", "G", "", "g", "g", "", "D", "7D", "", "$", "P", "P", "P", "P", "P", "", "P", "P", "S", "%P", "S", "P", "@", "G", "G", "G", "", "g", "g", "", "D", "7D", "", "$", "", "P", "P", "P", "P", "P", "", "P", "P", "S", "", "%P", "S", "", "P", "@", "", "G", "G", "G", "", "g", "g", "", "D", "7D", "", "QP", "S", "P", "S", "ETP", "", "S", "", "QS", "D", "S", "D", "SW", "", "G", "(g", "D", "QEP", "S", "(P", "S", "a", "rP", "", "S", "", "a", "QP", "S", "P", "S", "PET", "", "S", "", "QS", "D", "S", "D", "WS", "", "G", "g(", "D", "QEP", "S", "(P", "S", "P", "a", "rP", "", "S", "", "a", "QD", "", "ET", "", "Q", "", "WO", "", "a", "(P", "", "QE", "", "(P", "S", "a", "rP", "", "S", "", "a", "QP", "", "ET", "", "Q", "", "WO", "", "P", "O", "(I", "", "QE", "", "(", ""};

	private string TenBai9 = "House Of Gold";
	private string[] Bai9 = {"8", "t", "", "t", "", "t", "", "t", "8", "t", "", "t", "", "t", "", "td", "8f", "t", "d", "t", "s", "t", "d", "t", "8f", "t", "h", "t", "f", "t", "", "td", "8f", "t", "d", "t", "s", "t", "d", "t", "8a", "t", "p", "t", "o", "t", "", "td", "8f", "t", "d", "t", "s", "t", "d", "t", "8f", "t", "h", "t", "f", "t", "", "td", "8f", "t", "", "td", "d", "t", "", "to", "8s", "t", "", "t", "", "t", "", "td", "8f", "wt", "d", "wt", "s", "wt", "d", "wt", "qf", "et", "h", "et", "f", "et", "", "edt", "6f", "0e", "d", "0e", "s", "0e", "d", "0e", "5a", "0e", "p", "0e", "o", "0e", "", "9wd", "8f", "wt", "d", "wt", "s", "wt", "d", "wt", "qf", "et", "h", "et", "f", "et", "", "etd", "6f", "0e", "", "0ed", "5d", "9w", "", "9wo", "8s", "wt", "", "wt", "", "wt", "", "wt", "qp", "et", "", "et", "s", "et", "", "et", "ej", "Tu", "", "Tu", "f", "Tu", "", "Tu", "9g", "ey", "", "ey", "d", "ey", "", "ey", "EJ", "Ti", "", "Tig", "g", "Ti", "S", "Ti", "qs", "et", "", "etp", "p", "etp", "o", "eti", "o", "8", "wt", "", "wtP", "P", "wtP", "p", "wto", "i", "p"}
		  ;

	private string TenBai10 = "Taxi Cab";
	private string[] Bai10 = {"QeTu", "", "", "", "Q", "eTu", "Q", "", "Q", "9eyu", "", "9eyu", "", "9", "e", "9", "e", "*eTu", "", "", "", "*", "eTu", "*", "", "*", "7eru", "", "7eru", "", "7", "e", "0", "e", "QeTu", "", "", "", "Q", "eTu", "Q", "", "Q", "9euy", "", "9eyu", "", "9", "e", "9", "e", "*eTu", "", "", "", "*", "eTu", "*", "", "*", "0eru", "", "0eru", "", "0", "", "0", "W", "0", "e", "QeTu", "", "", "", "Qa", "eTuS", "Qa", "", "QS", "9eyu", "a", "9eyu", "f", "9", "e", "9d", "e", "*eTu", "", "", "", "*", "eTu", "*", "", "*S", "0erua", "S", "0eru", "a", "0", "ep", "0", "eS", "QeTu", "", "p", "", "Q", "eTu", "Q", "pj", "Q", "9eyu", "", "9eyu", "", "9", "e", "9", "eS", "*eTu", "", "", "", "*", "eTu", "*", "", "*", "0eru", "", "0eru", "", "0", "W", "0", "e", "QeTu", "", "", "", "Qa", "eTuS", "Qa", "", "QS", "9eyu", "a", "9eyu", "f", "9", "ed", "9", "eS", "*eTu", "", "", "", "*", "eTu", "*", "", "*S", "0erua", "S", "0eru", "a", "0", "e", "0", "eS", "QeTu", "", "p", "Q", "eTu", "Q", "pj", "Q", "9eyu", "", "9eyu", "", "9", "Se", "9", "e", "*eTu", "", "", "", "*", "eTu", "*", "", "*", "0eru", "", "0eru", "", "0", "W", "0", "W", "7Qry", "", "7T", "", "Qry", "T", "7", "y", "Qr", "", "7T", "e", "Q", "", "7r", "", "30Wr", "", "0y", "T", "Wr", "y", "0", "T", "Wru", "", "0", "", "Wr", "", "0", "", "7Qry", "T", "7", "y", "Qr", "T", "7", "y", "Qr", "T", "7", "e", "Q", "", "7", "T", "$*Qey", "", "$T", "y", "*Q", "T", "$T", "", "370T", "", "0r", "", "7W", "", "0T", "7Qry", "", "7T", "y", "Qr", "", "7y", "", "Qr", "T", "7", "r", "Q", "T", "7", "r", "30Wry", "", "Q", "", "Wr", "", "0", "", "Wru", "", "0u", "", "Wr", "", "0", "", "6eTu", "", "S", "", "", "", "", "a", "", "!*WTu", "", "u", "", "", "", "", "T", "", "$eTuI", "", "", "", "", "eTuI", "", "", "", "", "eTuI", "", "", "", "", "TuIS", "", "a", "", "6eTu", "", "S", "", "", "", "", "a", "", "!*WTu", "", "a", "", "", "", "", "p", "", "$eTuIp", "", "", "", "", "eTuI", "", "", "", "", "eTuI", "", "", "", "p", "eTuId", "S", "", "a", "29eyu", "", "", "", "", "eyu", "", "", "", "", "W", "e", "", "", "", "r", "T", "", "", ""};

	private string TenBai11 = "Guns For Hands";
	private string[] Bai11 = {"$", "*", "Q", "*", "$", "*I", "QI", "*I", "$I", "*I", "QI", "*I", "$S", "*", "QP", "*", "*", "W", "T", "W", "*", "W", "TI", "WI", "*I", "W", "IT", "W", "*S", "W", "TD", "WP", "(", "E", "Y", "ES", "(P", "E", "Y", "E", "7", "Q", "r", "QS", "7D", "QS", "rP", "Q", "$", "*", "Q", "*S", "$P", "*", "Q", "*", "*", "W", "TS", "WS", "*D", "WS", "TP", "WO", "$I", "*", "Q", "*", "$", "*", "QI", "*I", "$", "*", "QI", "*I", "$S", "*", "QP", "*", "*", "W", "T", "W", "*", "W", "TI", "WI", "*I", "WI", "TI", "WI", "*S", "W", "TD", "WP", "(", "E", "Y", "ES", "(P", "E", "Y", "E", "7", "Q", "r", "QS", "7D", "QS", "rP", "Q", "$", "*", "Q", "*S", "$P", "*", "QO", "*", "*", "W", "T", "WS", "*D", "WS", "TP", "WO", "I", "", "7r", "", "rYI", "", "rYIGJ", "GJ", "rYIGJ", "", "$QGJ", "", "ETIGJ", "", "EIT", "", "ETI", "", "*T", "", "TiO", "", "TiOSH", "SH", "TiOSH", "SH", "*TSH", "SH", "TiOSJ", "", "TiOD", "S", "TiO", "", "@(", "", "EYI", "", "EYIDH", "DH", "EYIDH", "", "4QSH", "", "ETIGJ", "", "ETI", "", "ETI", "G", "*TH", "S", "TiO", "G", "TiOH", "S", "TiO", "G", "*TSH", "SH", "TiOSH", "SH", "TiOSH", "SH", "Q", "TI", "Q", "TI", "Q", "TI", "QG", "TIG", "QS", "TI", "Q", "TIG", "QG", "TIH", "QG", "TIG", "*", "TW", "*", "WT", "*", "WT", "*G", "WTG", "*S", "WT", "*", "WTG", "*G", "WTH", "*g", "WTg", "(G", "EY", "(", "EY", "(", "EYG", "(G", "EYG", "7", "QrG", "7G", "QrG", "7", "QrG", "7G", "QrG", "Q", "TIS", "Q", "TI", "Q", "TI", "Q", "THI", "*", "WTH", "*", "WTH", "*", "WT", "*S", "WT", "Q", "TI", "Q", "TI", "", "Q", "TI", "QG", "TIG", "QS", "TI", "Q", "TIG", "QG", "THI", "Qg", "TIg", "*G", "WT", "*", "WT", "*", "WT", "*G", "WTG", "*S", "WT", "*", "WTG", "*G", "WTH", "*g", "WTg", "(G", "EY", "(", "EY", "(", "EYG", "(G", "EYG", "7", "QrG", "7G", "QrG", "7", "QrG", "7G", "QrG", "Q", "TIS", "Q", "TI", "Q", "TI", "Q", "TIH", "*", "WTH", "*", "WTH", "*", "WT", "*S", "WT"}
		  ;

	private string TenBai12 = "Lane Boy";
	private string[] Bai12 = {"9ey", "", "gjz", "9eygjz", "gjz", "gjz", "0rufhl", "", "60esfj", "", "", "60esfj", "", "", "", "60esfj", "", "", "60esfj", "", "", "", "p", "60es", "a", "a", "60ep", "a", "", "59wp", "", "9ey", "", "9jz", "9eygjz", "gjz", "gjz", "0rufhl", "fhl", "60esfj", "", "", "60esfj", "", "", "", "", "60esfj", "", "", "60esfj", "", "", "", "u", "60es", "a", "a", "60ep", "a", "", "59wp", "", "9", "", "ed", "d", "yd", "d", "us", "s", "6p", "", "0", "p", "e", "u", "0u", "u", "6p", "", "0", "p", "e", "p", "0p", "p", "6s", "a", "0a", "", "ea", "", "wa", "p", "9a", "", "e", "p", "y", "", "ua", "s", "6a", "", "0", "p", "e", "p", "0p", "p", "6s", "s", "0a", "", "e", "p", "0p", "p", "6s", "", "0s", "s", "ea", "", "w", "u", "9a", "a", "ea", "p", "ya", "p", "ua", "", "6a", "", "0", "p", "ea", "p", "0", "u", "6a", "a", "0a", "p", "ea", "p", "0a", "a", "6a", "a", "0a", "u", "ea", "p", "w", "", "9a", "p", "e", "", "ya", "a", "ua", "p", "6a", "p", "0a", "p", "ea", "p", "0", "p", "6a", "a", "0a", "p", "ea", "p", "0p", "s", "6a", "a", "0a", "p", "ea", "p", "w", "", "a", "p", "", "u", "a", "a", "p", "a", "a", "a", "p", "a", "p", "a", "p", "a", "p", "a", "p", "a", "u", "a", "a", "a", "p", "ea", "p", "wp", "p", "9a", "p", "ep", "p", "ya", "p", "up", "p", "6a", "p", "0p", "p", "ea", "p", "0p", "p", "6a", "p", "0p", "p", "ea", "p", "0p", "p", "6a", "p", "0p", "u", "ea", "p", "wp", ""}
		  ;

	private string TenBai13 = "Message Man";
	private string[] Bai13 = { "d","j","","h","eyg","","h","h","","","Eo","","d","d","","f","Eod","","s","p","","","Eo","","d","j","","h","eig","","h","h","","","ei","","d","d","","f","eud","","s","p","","","eu","","d","qd","d","f","eid","","d","d","","","eid","","d","ej","j","j","euj","j","j","j","j","j","euj","","j","29","","s","eyd","","d","d","","d","eyd","","d","d","","d","eyd","","d","d","","d","eyd","","p","29d","","d","eyd","","d","d","","d","eyd","","d","d","","d","eyd","","d","d","","d","eyd","","p","w","","wyd","d","","wyd","d","","wyp","p","","wyo","9p","","qeo","p","","qeo","p","","qes","p","","qe","4","","qed","d","","qed","d","","qep","p","","qeo","8p","","wto","p","","wto","p","","wts","p","","wt","9eygi","","ey","ig","ey","","ig","","","5wog","","Eo","","Eo","","","","Eo","","Eo","","Eo","qtig","","","tig","","ti","g","ti","g","","60eu","","eu","","eu","","","","eu","","9eys","d","d","eys","d","","5wp","","Eo","","Eo","","","","Eo","","Eo","","Eo","qtis","d","tid","s","d","ti","p","","60eu","","6u","","eu","","","",""}
		  ;

	private string TenBai14 = "Cancer";
	private string[] Bai14 = { "j","","","","k","","","","z","","","","9C","x","e","z","ey","","e","","9","","e","","ey","","e","","6j","","0h","G","0e","","0f","j","6","","0h","G","0e","","0f","G","7","","Q","","Qr","","Q","","7","","Q","","Qr","","6e","%W","5j","","9h","G","9w","","9f","j","5","h","9","","9w","","9","","9C","x","e","z","ey","","e","","9","","e","","ey","","e","","6j","","0h","G","0e","","0f","j","6","","0h","G","0e","","0f","G","7","","Q","","Qr","","Q","","7","","Q","","Qr","","6","%","5j","","9h","G","9w","","9f","j","5","h","9","j","9w","h","","","9yd","","f","","","G","","G","","","","","","*T","","","","j","","j","j","6e","j","","","k","","L","z","7r","","","","","","","L","","k","G","","d","6","%","5wj","","h","G","","f","","","j","","h","G","","f","","","9yG","","h","","","","G","G","","","","","","","*T","","","","j","j","","j","6e","j","","","C","x","","x","7r","","z","","","","","","L","","k","","G","","6d","%","5wj","","h","","G","","f","","j","h","","","","h","","5wh","","G","","f","","h","","^Eh","","G","","","f","","60e","","","","60ej","","","","","^qEk","","z","","^qE","","C","x","7Qr","","z","","7Qr","","","","7Qrk","","z","","7Qr","","C","","59w","","v","C","59w","z","","","59w","","","","59w","","","","60e","","",""}
		  ;

	private string TenBai15 = "HeavyDirtySoul";
	private string[] Bai15 = { "d","","dj","h","dh","","d","","d","","dj","h","dh","","dg","","d","","dj","h","dh","","gd","","fj","l","fj","h","fg","h","f","","d","","dj","h","dh","","d","","d","","dj","h","dh","","dg","","d","","dj","h","dh","","dg","","fj","l","fj","h","gf","h","","s","^d","qf","Eg","qh","tj","q","E","qs","5d","9f","wg","9h","eg","9","wd","9","9","e","yj","eh","uh","e","yg","e","8j","wl","tj","wh","yg","wh","t","ws","^d","qf","Eg","qh","tj","q","E","qs","5d","9f","wg","9h","eg","9","wd","9","9","e","yj","eh","uh","e","yg","e","8j","wl","tj","wh","yg","h","","","Pd","","i","","Pd","","i","","Pd","","i","","Pd","","o","","Pd","","o","","pd","","i","","pd","","i","","pd","","i","","sf","","o","","Pd","","i","","Pd","","i","","Pd","","i","","Pd","","o","","Pd","","o","","pd","","i","","pd","","i","","pd","","i","","sf","","o","","2","","9","","9p","p","9o","","9o","","9I","","9o","","9p","","2","","9","o","9p","p","9o","","9o","","9I","","9","","9","","2","","9","","9p","p","9o","","9o","","9I","","9o","","9p","","2","","9","o","9p","p","9o","","9o","","9I","","",""}
		  ;

	private string TenBai16 = "We Don’t Believe What’s on TV";
	private string[] Bai16 = { "30uf","","30uf","","30uf","","$","","*Q","","$","","*Q","","3","","70","","3","","70","","6","","0e","","6","","0e","","6","","6efu","","6euf","","6euf","","$","","*Q","","$","","*Q","","3","","70","","3","","70","","6","","0e","","6","","0e","","6","","0e","","6S","a","0e","p","$I","","*Q","","$","","*Qu","","3f","","70","","3","","70d","","6S","","0e","","6","","0e","","6","","0e","","6S","a","0e","p","$I","","*Q","","$","","*Qu","","3f","","70","","3","","70d","","6S","","0e","","6","","0e","","6","","0e","","6S","a","0e","p","$S","","*Q","","$","a","*Qp","","3O","","70","","3","","70","p","6p","","0e","","6","","0e","","6","","0e","","6S","a","0ep","","$a","","*Q","","$","","*Qp","","3O","","70","","3","","70p","","6p","","0e","","6","","0e","","6","","0e","","6","","0ep","","7a","","QrS","","7a","","Qr","","7","","Qr","","7","","Qrp","","$a","","*QS","","$a","","*Q","","$","","*Qp","","$O","","*Qp","","6","","0eu","","6","","0e","","6","","0e","","6","","0e","","6Tuo","","0e","","6","","0e","","6","","0e","","6","","0ep","","7a","","QrS","","7a","","Qrp","a","7","","Qr","","7a","","Qr","","2a","","69S","","2a","","69p","a","2","","69a","","2a","","69p","","3a","","70S","","3","","70a","","3a","","70p","","3","","70O","","3","","70","","3","","70","","3","","70","","3","","70","","9QrS","","S","","","S","","","a","","a","9Qe","","p","","","p","","","a","","p","*0eS","","a","S","","a","S","","S","","","a","QWr","","","","","","","","a","9QrS","","S","","","f","","","f","f","","G","9QeS","","a","a","","p","p","","","a","","p","*0eS","","a","S","","a","S","","S","","","a","0Wr","","","","",""}
		  ;

	private string TenBai17 = "Not Today";
	private string[] Bai17 = { "6","","6","","6","","0e","","6","","6","","6","","0e","","6","","6","","6","","0e","","6","","6","","6","","0e","","6","","6S","a","6","p","0e","","6f","","6","","6","","0e","f","6f","S","","*f","","*S","f","0W","S","*f","S","$f","","$f","f","*Q","f","$f","","!","","!","","%*","","!","","!","","!","","%*","","!O","O","2p","","2p","p","69","p","2","u","3","","","","","","","","6S","a","6","p","0e","","6f","","6","","6","","0e","f","6f","S","*f","","*f","f","0W","S","*","","$f","","$f","G","*Q","S","$f","","!","","!","","%*","","!","","!S","S","!","S","%*","S","!","a","2","","2","","69p","","2","a","3","","3","","70","","3","","20pG","","2","","69","","2S","","2a","","2a","p","69","","2p","","6Tu","","6","","*0","","6","","6p","","6a","","*0","","6","","$IpG","","$","","*Q","","$S","","$a","","$","p","*Q","","$p","","3ru","","3","","70","","3","","3p","","3a","","70","","3","","2IpG","","2","","69","","2f","","2G","","2","f","69","","2G","","6pS","","6f","","*0S","","6S","","6a","","6p","","*0","","6p","","$IpG","","$","","*Q","","$S","","$a","","$a","p","*Q","","$p","","3ru","","3","","70","","3","","3","","3","","70","","3","","wryp","","wry","","wrya","","wryd","","wry","","wry","","wry","","wry","","wryp","","wry","","wrya","","wryd","","wry","","wry","","wry","","wry","","0eTf","","0eTd","","0eTf","","0eTd","","0eTf","","0eT","","0eTf","","0eTd","","Qryf","","Qryd","","QryG","","Qry","","0eTf","","0eTd","","0eTa","","0eT","","wryp","","wry","","wrya","","wryd","","wry","","wry","","wry","","wry","","wryp","","wry","","wrya","","wryd","","wry","","wry","","wry","","wry","","0eTf","","0eTd","","0eTf","","0eTd","","0eTf","","0eT","","0eTf","","0eTd","","Qryf","","Qryd","","QryG","","Qry","","0eTf","","0eTd","","0eTa","","0eT",""}
		  ;

	private string TenBai18 = "Goner";
	private string[] Bai18 = { "QTp","S","p","S","0rO","","","","","","","","9eI","p","I","p","60eu","","","","","","","","QTp","S","p","S","0rO","","","","","","","","9eI","p","I","p","60eu","","","","","","","","QTp","","p","","0ru","","O","","","","","","9ep","","p","p","60eu","","u","","u","","","","QTp","","p","","0ru","","O","","","","","","9ep","","p","p","60eu","","u","","u","","","","QTS","","S","S","0ra","","a","","","","","","9eS","","","","60ep","","","","","","","","QTS","","S","S","0ra","","a","","","","","","9eS","","","","60ep","","","","","","","","QTp","","p","","0ru","","O","","","","","","9ep","","p","p","60eu","","u","","u","","","","QTp","","p","","0ru","","O","","","","","","9ep","","p","p","60eu","","u","","u","","","","QTS","","S","S","0ra","","a","","","","","","9eS","","","","60ep","","","","","","","","QTS","","S","S","0ra","","a","","","","","","9eS","","","","60ep","","","","","","","","QTp","","O","9eI","","","","","p","60eS","","p","0rO","","","","","p","QTS","","f","9eG","","","","","p","60eS","","p","0rO","","","","","p","QTp","","O","9eI","","","","","p","60eS","","p","0rO","","","","","p","QTS","","f","9eG","","","","","p","60eS","","p","0rO","","","","",""}
		  ;

	private string TenBai19 = "The Run And Go";
	private string[] Bai19 = { "$QS","","","","$Q","","S","","$QD","","G","","$QD","","S","","$QP","","","","$Q","","O","","$QP","","","","$Q","","","","$QS","","","","$Q","","S","","$QD","","DG","$Q","","S","","$QP","","","","$Q","","O","","$QP","","","","$Q","","","","$QS","","","","$Q","","S","","$QD","","G","D","$Q","","S","","$QP","","","","$Q","","O","","$QP","","","","$Q","","O","","$QS","","","","$Q","","S","","$QD","","G","D","$Q","S","","P","$Q","","","","$Q","S","S","S","$QS","","P","P","$Q","P","a","","7ra","","","","7r","S","S","S","7rS","","P","P","7r","O","","O","$Q","I","","","$Q","S","S","S","$QS","","P","P","$Q","P","","a","7r","a","","","7r","S","S","S","7rS","","P","P","7r","O","","O","$Q","I","","","$Q","","S","","$QS","","P","P","$Q","O","","a","7r","a","","","7r","","S","","7rS","P","","S","7r","","D","D","(Y","","","","(Y","","","","(Y","","","","(Y","O","O","P","$Q","","","","$Q","","P","","*Ts","","","","*TS","","I","I","$Q","","","","$Q","","","","$Q","","","","","","$QG","","D","","$QG","","S","","$QG","","D","G","$Q","S","","","$QG","","D","","$QG","","S","","$QG","","D","G","$Q","S","","","7rG","","D","","7rG","","S","","7rG","D","G","7r","S","","","$QG","","D","","$QG","","S","","$QG","","D","G","$Q","S","","","(YG","","DH","(YGJ","","SH","","7rG","","DH","GJ","7r","SH","","","","$QG","","DH","","$QGJ","","SH","","*TGJ","","DL","GJ","*T","SH","","","(YG","","DH","(YGJ","","SH","","7rG","","DH","GJ","7r","SH","","","$QG","","","","$Q","","","","$Q","","","","QG","","",""}
		  ;

	private string TenBai20 = "Hometown";
	private string[] Bai20 = { "8wt","","","","p","","o","","i","","o","","","","o","","59w","","","","","","p","","o","","i","","y","","","","^qE","","","","p","","o","","i","","o","","","","o","","9ey","","","","i","","p","","o","","i","","y","","","","8wt","","","","p","","o","","i","","o","","","","o","","59w","","","","i","","p","","s","","s","","","","","","^qE","","","","p","","o","","i","","o","","","","o","","9ey","","","","i","","p","","s","","s","","","","","","8wtof","","","of","","","of","","of","","","of","","","of","","59wPh","","","Ph","","","Ph","","Ph","","","Ph","","","Ph","","^qEPg","","","Pg","","","Pg","","Pg","","","Pg","","","Pg","","9eypg","","","pg","","","pg","","pg","","","pg","","","pg","","8wtof","","","","","","s","s","s","","d","d","d","","","s","59ws","","d","","d","","s","","s","","p","","o","","o","","^qE","","","","","","s","s","s","","d","d","d","","","s","9eys","","d","","d","","s","","s","","p","","o","","o","","8wt","","","","","","s","","s","","d","","d","","","","59ws","","s","d","","d","s","","s","","p","p","","o","o","","^qE","","","","","","s","","s","","d","","d","","","s","9eys","","d","d","","s","s","","s","","p","p","","o","o","","8wtuo","","","","","","","","","","","","os","","os","","59w","","oP","","","","","","","","","","","os","","os","","^qE","","iP","","","","","","","","","","","iP","","iP","","9ey","","ip","","","","ip","","","","i","","","","i","","8wt","","u","","","","","","","","","","os","","os","","59w","","oP","","","","","","","","","","","od","","os","","^qE","","iP","","","","","","","","","","","iP","","iP","","9ey","","ip","","","","ip","","","","i","","","","i","","8wtu","","o","","","","8wtu","","o","","","","8wtu","","o","","59wo","","P","","","","59wo","","P","","","","59wo","","P","","^qEi","","P","","","","^qEi","","P","","","","^qEi","","P","","9eyi","","p","","","","9eyi","","p","","","","9eyi","","p","","8wtu","","o","","","","8wtu","","o","","","","8wtu","","o","","59wo","","P","","","","59wo","","P","","","","59wo","","P","","^qEi","","P","","","","^qEi","","P","","","","^qEi","","P","","9eyi","","p","","","","9eyi","","p","","","","9eyi","","p",""}
		  ;

	private string TenBai21 = "Oh Ms Believer";
	private string[] Bai21 = { "tuos","","","","d","f","h","","","f","","","eyid","","s","","f","","etud","","s","p","","s","etis","","d","","f","","wuth","","","","","s","qets","","d","","f","","wtyd","","","r","","","8wts","","","","d","f","h","","","f","","","9eyd","","s","","f","","60ed","","s","p","","","qtis","","d","","f","","8wth","","","","","s","qtis","","d","","f","","wyod","","","","","","4qip","","","ip","","","ip","","18tu","","","t","6eps","","","ps","","","ps","","5woa","","","o","4qip","","","ip","","","ip","","18tu","","","t","6eps","","","ps","","","ps","","5woa","","","o","4qips","","","ip","","f","ip","","18tu","","","t","6eps","","","ps","","","ps","","5woad","","","os","4qips","","","ip","","f","ip","","18tu","","","tu","6eps","","","ps","","","ps","","5woad","","","o","4qips","","","ip","","s","ip","","18tu","","","t","6eps","","","ps","","","ps","","5woa","","","o","4qips","","","ip","","f","ip","","18tu","","","t","6eps","","","ps","","","ps","","5woad","","","o","4qip","","","ip","","","ip","","18tu","","","t","6eps","","","ps","","","ps","","5woa","","","o","4qip","","","ip","","","ip","","18tu","","","t","6eps","","","ps","","","ps","","5woa","","","o","4qip","","","ip","","","ip","","18tu","","","t","6eps","","","ps","","","ps","","5woa","","","o","4qip","","","ip","","","ip","","18tu","","","t","6eps","","","ps","","","ps","","","5woa","","","o","4qip","","","ip","","","ip","","18tu","","","t","6eps","","","ps","","","ps","","5woa","","","o",""}
		  ;


	/// <summary>
	/// Plays the click and starts the share coroutine, which calls into Android only after the
	/// current frame has ended.
	/// </summary>
	public void ShareClick()
	{
		ClickS.Play ();
		StartCoroutine (ShareAndroidText ());
	}
	/// <summary>
	/// Plays the click and opens the app's page in the store app through a store URI.
	/// </summary>
	public void RateClick()
	{
		ClickS.Play ();
		Application.OpenURL ("market://details?id=obvevik.twentyonepilotspianotiles");
	}
	/// <summary>
	/// Activates Google Play Games, signs the user in, sends the six stored best scores to their
	/// leaderboards and opens the leaderboard screen.
	/// </summary>
	public void TopClick()
	{ClickS.Play ();
		
		// Activate makes Play Games the platform behind Social, so the Authenticate, ReportScore
		// and leaderboard calls below go to it.
		PlayGamesPlatform.Activate();

		// Records that the user asked for Play Games, so Awake in later rounds signs in again on
		// its own while DaLogin is still 0.
		PlayerPrefs.SetInt ("PlayGame", 1);
		Social.localUser.Authenticate((bool success) => {
			if(success) {
				PlayerPrefs.SetInt ("DaLogin", 1);
			}
		});
		if(PlayerPrefs.GetInt("DaLogin") == 0)
			Social.localUser.Authenticate((bool success) => {
				if(success) {
					PlayerPrefs.SetInt ("DaLogin", 1);
				}
			});
		// Each report sends the stored best of one mode to the leaderboard with the given id.
		// PlayerPrefs.GetInt gives 0 for a mode never played, and the empty callbacks ignore the
		// outcome.
		Social.ReportScore(PlayerPrefs.GetInt ("HighScorePlay0"), "LEADERBOARD_ID_EASY_MODE",(bool success) => {
		});
		Social.ReportScore(PlayerPrefs.GetInt ("HighScorePlay1"), "LEADERBOARD_ID_HARD_MODE",(bool success) => {
		});
		Social.ReportScore(PlayerPrefs.GetInt ("HighScorePlay2"), "LEADERBOARD_ID_CLASSIC_EASY",(bool success) => {
		});
		Social.ReportScore(PlayerPrefs.GetInt ("HighScorePlay3"), "LEADERBOARD_ID_CLASSIC_HARD",(bool success) => {
		});
		Social.ReportScore(PlayerPrefs.GetInt ("HighScorePlay4"), "LEADERBOARD_ID_ROTATION_MODE",(bool success) => {
		});
		Social.ReportScore(PlayerPrefs.GetInt ("HighScorePlay5"), "LEADERBOARD_ID_BATHROOM_MODE",(bool success) => {
		});
		Social.ShowLeaderboardUI();	
	}

	/// <summary>
	/// Runs after Awake. It sets the speed, lays out the first four black tiles, sends earned
	/// achievements, sets up the canvases and texts, picks the song and converts it for ChuyenMau.
	/// </summary>
	void Start()
	{
		// Shows the banner ad through AdmobVNTIS when the round opens.
		AdmobVNTIS._showBanner ();

		kthienqc = false;

		// Easy mode scrolls faster: 1600 against 1400 units per second on a 1920-high screen,
		// scaled by height. For example, 1600 * 1080 / 1920 = 900 on a 1080-high screen.
		if (PlayerPrefs.GetInt ("EasyMode") == 1)
		{
			Speed = 1600f*Screen.height/1920;
		}
		else
		{
			Speed = 1400f*Screen.height/1920;
		}
		// With these values the first tap checks MotHai [0] and the first recycled row reads
		// MotHai [4].
		BienChay = 0;
		BienChayMau = 3;

		// Blanks all twenty tiles, so only the four tiles set black below are black.
		for (int j =1;j<21;j++)
		{
			gox = GameObject.Find ("Button" + j.ToString ());
			imx = gox.GetComponent<Image> ();
			imx.sprite = WhiteS;
		}
		// Achievements are sent only after a stored sign-in. Each Un key marks one achievement as
		// sent, so it is reported once.
		if (PlayerPrefs.GetInt ("DaLogin") == 1) 
		{
			// SoLanPlayNew counts loads of this scene, and Awake has already added this one. The
			// thresholds are more than 10, 20, 50, 100, 200, 300 and 500 plays.
			if (PlayerPrefs.GetInt ("Un1") == 0 && PlayerPrefs.GetInt ("SoLanPlayNew") > 10) {
				PlayerPrefs.SetInt ("Un1", 1);
				// The Un key is set before the report comes back, and the callback ignores
				// success, so a report that fails is not sent again.
				Social.ReportProgress ("ACHIEVEMENT_ID_BRONZE_AWARD", 100.0f,
					(bool success) => {
					});
			}
			if(PlayerPrefs.GetInt ("Un2") == 0 && PlayerPrefs.GetInt ("SoLanPlayNew") > 20){
				PlayerPrefs.SetInt ("Un2", 1);
				Social.ReportProgress ("ACHIEVEMENT_ID_SILVER_AWARD", 100.0f,
					(bool success) => {
					});
			}
			if(PlayerPrefs.GetInt ("Un3") == 0 && PlayerPrefs.GetInt ("SoLanPlayNew") > 50){
				PlayerPrefs.SetInt ("Un3", 1);
				Social.ReportProgress ("ACHIEVEMENT_ID_GOLD_AWARD", 100.0f,
					(bool success) => {
					});
			}
			if(PlayerPrefs.GetInt ("Un4") == 0 && PlayerPrefs.GetInt ("SoLanPlayNew") > 100){
				PlayerPrefs.SetInt ("Un4", 1);
				Social.ReportProgress ("ACHIEVEMENT_ID_COMMON_TILES", 100.0f,
					(bool success) => {
					});
			}
			if(PlayerPrefs.GetInt ("Un5") == 0 && PlayerPrefs.GetInt ("SoLanPlayNew") > 200){
				PlayerPrefs.SetInt ("Un5", 1);
				Social.ReportProgress ("ACHIEVEMENT_ID_UNCOMMON_TILES", 100.0f,
					(bool success) => {
					});
			}
			if(PlayerPrefs.GetInt ("Un6") == 0 && PlayerPrefs.GetInt ("SoLanPlayNew") > 300){
				PlayerPrefs.SetInt ("Un6", 1);
				Social.ReportProgress ("ACHIEVEMENT_ID_RARE_TILES", 100.0f,
					(bool success) => {
					});
			}
			if(PlayerPrefs.GetInt ("Un7") == 0 && PlayerPrefs.GetInt ("SoLanPlayNew") > 500){
				PlayerPrefs.SetInt ("Un7", 1);
				Social.ReportProgress ("ACHIEVEMENT_ID_EPIC_TILES", 100.0f,
					(bool success) => {
					});
			}
			// The last four achievements depend on best scores instead of plays. Modes 0 or 1 must
			// be over 300 or over 600; modes 2 or 3 must be over 300 or over 200.
			if (PlayerPrefs.GetInt ("Un8") == 0) {
				if (PlayerPrefs.GetInt ("HighScorePlay0") > 300 || PlayerPrefs.GetInt ("HighScorePlay1") > 300) {
					PlayerPrefs.SetInt ("Un8", 1);
					Social.ReportProgress ("ACHIEVEMENT_ID_LEGENDARY_TILES", 100.0f,
						(bool success) => {
						});
				}
			}
			if(PlayerPrefs.GetInt ("Un9") == 0)
			{
				if (PlayerPrefs.GetInt ("HighScorePlay0") > 600 || PlayerPrefs.GetInt ("HighScorePlay1") > 600) {
					PlayerPrefs.SetInt ("Un9", 1);
					Social.ReportProgress ("ACHIEVEMENT_ID_MYTHICAL_TILES", 100.0f,
						(bool success) => {
						});
				}
			}
			if(PlayerPrefs.GetInt ("Un10") == 0)
			{
				if (PlayerPrefs.GetInt ("HighScorePlay2") > 300 || PlayerPrefs.GetInt ("HighScorePlay3") > 300) {
					PlayerPrefs.SetInt ("Un10", 1);
					Social.ReportProgress ("ACHIEVEMENT_ID_THE_JUDGE", 100.0f,
						(bool success) => {
						});
				}
			}
			if(PlayerPrefs.GetInt ("Un11") == 0)
			{
				if (PlayerPrefs.GetInt ("HighScorePlay2") > 200 || PlayerPrefs.GetInt ("HighScorePlay3") > 200) {
					PlayerPrefs.SetInt ("Un11", 1);
					Social.ReportProgress ("ACHIEVEMENT_ID_THE_ADDICT", 100.0f,
						(bool success) => {
						});
				}
			}
		}
		CanGO = GameObject.Find ("CanvasGO").GetComponent<Canvas> ();
		CanGO.enabled = false;
		CanWait = GameObject.Find ("CanvasWait").GetComponent<Canvas>();
		CanWait.enabled = false;
		CanPlay = GameObject.Find ("CanvasPlay").GetComponent<Canvas> ();
		CanPlay.enabled = true;
		CanGuide = GameObject.Find ("CanvasGuide").GetComponent<Canvas> ();
		CanGuide.enabled = true;
		CanQuit = GameObject.Find ("CanvasQuit").GetComponent<Canvas> ();
		CanQuit.enabled = false;
		textSong = GameObject.Find ("TextSong").GetComponent<Text> ();
		TextDM = GameObject.Find ("TextDiamonds").GetComponent<Text> ();
		// Shows the stored diamond total; Update refreshes it after adding this run's score.
		TextDM.text = PlayerPrefs.GetInt ("Diamonds").ToString ();

		ImageGO = GameObject.Find ("ImageGO");
		TextGO = GameObject.Find ("TextGO");
		EasyGO = GameObject.Find ("EasyGO");
		HardGO = GameObject.Find ("HardGO");
		ScoreGO = GameObject.Find ("ScoreGO");

		// Red until Update finds a new best score and turns it green.
		ImageGO.GetComponent<Image> ().sprite = RedS;

		Text tx1 = GameObject.Find("TextMode").GetComponent<Text> ();
		// The label, the HIGHSCORE key and the best score shown all follow the EasyMode
		// preference, with 0 meaning hard.
		if (PlayerPrefs.GetInt ("EasyMode") == 0)
		{
			tx1.text = "Tiles Hard";
			HIGHSCORE = "HighScorePlay1";
		}
		else
		{
			HIGHSCORE = "HighScorePlay0";
			tx1.text = "Tiles Easy";
		}
		Text txt1 = EasyGO.GetComponent<Text> ();
		// The best score of the current mode stays shown until the run ends; the score line stays
		// empty until then.
		txt1.text = "BEST SCORE: " + PlayerPrefs.GetInt(HIGHSCORE).ToString();
		txt1 = ScoreGO.GetComponent<Text> ();
		txt1.text = "";

		Au = this.GetComponents<AudioSource> ();

		// These four black tiles are column 2 of the Button5 row, column 3 of the Button9 row,
		// column 2 of the Button13 row and column 4 of the Button17 row. That is the 2, 3, 2, 4
		// that Awake writes into RanDArray [0] to [3].
		GameObject.Find ("Button6").GetComponent<Image> ().sprite = BlackS;
		GameObject.Find ("Button11").GetComponent<Image> ().sprite = BlackS;
		GameObject.Find ("Button14").GetComponent<Image> ().sprite = BlackS;
		GameObject.Find ("Button20").GetComponent<Image> ().sprite = BlackS;
		// BaiChon 0 picks at random among songs whose Buy key is 1; a value from 1 to 21 plays
		// that song directly.
		if (PlayerPrefs.GetInt ("BaiChon") == 0)
		{
			SoBaiUnlock = 0;
			for (int j = 1; j < 22; j++) {
				if (PlayerPrefs.GetInt ("Buy" + j.ToString ()) == 1)
					SoBaiUnlock++;
			}
			// Integer Random.Range excludes its top, so RD runs from 1 to SoBaiUnlock, and the
			// walk below takes the RD-th unlocked song. With Buy2, Buy5 and Buy9 set and RD = 2,
			// song 5 is chosen.
			int RD = UnityEngine.Random.Range (1, SoBaiUnlock+1);
			int dem1 = 0;
			for (int j = 1; j < 22; j++) {
				if (PlayerPrefs.GetInt ("Buy" + j.ToString ()) == 1) {
					dem1++;
					if (dem1 == RD) {
						switch (j) {
						case 1:
							BaiDuocChon = Bai1;
							textSong.text = TenBai1;
							break;
						case 2:
							BaiDuocChon = Bai2;
							textSong.text = TenBai2;
							break;
						case 3:
							BaiDuocChon = Bai3;
							textSong.text = TenBai3;
							break;
						case 4:
							BaiDuocChon = Bai4;
							textSong.text = TenBai4;
							break;
						case 5:
							BaiDuocChon = Bai5;
							textSong.text = TenBai5;
							break;
						case 6:
							BaiDuocChon = Bai6;
							textSong.text = TenBai6;
							break;
						case 7:
							BaiDuocChon = Bai7;
							textSong.text = TenBai7;
							break;
						case 8:
							BaiDuocChon = Bai8;
							textSong.text = TenBai8;
							break;
						case 9:
							BaiDuocChon = Bai9;
							textSong.text = TenBai9;
							break;
						case 10:
							BaiDuocChon = Bai10;
							textSong.text = TenBai10;
							break;
						case 11:
							BaiDuocChon = Bai11;
							textSong.text = TenBai11;
							break;
						case 12:
							BaiDuocChon = Bai12;
							textSong.text = TenBai12;
							break;
						case 13:
							BaiDuocChon = Bai13;
							textSong.text = TenBai13;
							break;
						case 14:
							BaiDuocChon = Bai14;
							textSong.text = TenBai14;
							break;
						case 15:
							BaiDuocChon = Bai15;
							textSong.text = TenBai15;
							break;
						case 16:
							BaiDuocChon = Bai16;
							textSong.text = TenBai16;
							break;
						case 17:
							BaiDuocChon = Bai17;
							textSong.text = TenBai17;
							break;
						case 18:
							BaiDuocChon = Bai18;
							textSong.text = TenBai18;
							break;
						case 19:
							BaiDuocChon = Bai19;
							textSong.text = TenBai19;
							break;
						case 20:
							BaiDuocChon = Bai20;
							textSong.text = TenBai20;
							break;
						case 21:
							BaiDuocChon = Bai21;
							textSong.text = TenBai21;
							break;
						}
					}
				}
			}

		}
		else if (PlayerPrefs.GetInt ("BaiChon") == 1) {
			BaiDuocChon = Bai1;
			textSong.text = TenBai1;
		}
		else if (PlayerPrefs.GetInt ("BaiChon") == 2) {
			BaiDuocChon = Bai2;
			textSong.text = TenBai2;
		}
		else if (PlayerPrefs.GetInt ("BaiChon") == 3) {
			BaiDuocChon = Bai3;
			textSong.text = TenBai3;
		}
		else if (PlayerPrefs.GetInt ("BaiChon") == 4) {
			BaiDuocChon = Bai4;
			textSong.text = TenBai4;
		}
		else if (PlayerPrefs.GetInt ("BaiChon") == 5) {
			BaiDuocChon = Bai5;
			textSong.text = TenBai5;
		}
		else if (PlayerPrefs.GetInt ("BaiChon") == 6) {
			BaiDuocChon = Bai6;
			textSong.text = TenBai6;
		}
		else if (PlayerPrefs.GetInt ("BaiChon") == 7) {
			BaiDuocChon = Bai7;
			textSong.text = TenBai7;
		}
		else if (PlayerPrefs.GetInt ("BaiChon") == 8) {
			BaiDuocChon = Bai8;
			textSong.text = TenBai8;
		}
		else if (PlayerPrefs.GetInt ("BaiChon") == 9) {
			BaiDuocChon = Bai9;
			textSong.text = TenBai9;
		}
		else if (PlayerPrefs.GetInt ("BaiChon") == 10) {
			BaiDuocChon = Bai10;
			textSong.text = TenBai10;
		}
		else if (PlayerPrefs.GetInt ("BaiChon") == 11) {
			BaiDuocChon = Bai11;
			textSong.text = TenBai11;
		}
		else if (PlayerPrefs.GetInt ("BaiChon") == 12) {
			BaiDuocChon = Bai12;
			textSong.text = TenBai12;
		}
		else if (PlayerPrefs.GetInt ("BaiChon") == 13) {
			BaiDuocChon = Bai13;
			textSong.text = TenBai13;
		}
		else if (PlayerPrefs.GetInt ("BaiChon") == 14) {
			BaiDuocChon = Bai14;
			textSong.text = TenBai14;
		}
		else if (PlayerPrefs.GetInt ("BaiChon") == 15) {
			BaiDuocChon = Bai15;
			textSong.text = TenBai15;
		}
		else if (PlayerPrefs.GetInt ("BaiChon") == 16) {
			BaiDuocChon = Bai16;
			textSong.text = TenBai16;
		}
		else if (PlayerPrefs.GetInt ("BaiChon") == 17) {
			BaiDuocChon = Bai17;
			textSong.text = TenBai17;
		}
		else if (PlayerPrefs.GetInt ("BaiChon") == 18) {
			BaiDuocChon = Bai18;
			textSong.text = TenBai18;
		}
		else if (PlayerPrefs.GetInt ("BaiChon") == 19) {
			BaiDuocChon = Bai19;
			textSong.text = TenBai19;
		}
		else if (PlayerPrefs.GetInt ("BaiChon") == 20) {
			BaiDuocChon = Bai20;
			textSong.text = TenBai20;
		}
		else if (PlayerPrefs.GetInt ("BaiChon") == 21) {
			BaiDuocChon = Bai21;
			textSong.text = TenBai21;
		}
		
		// Init must run before the rewrite below because it counts letters. After the rewrite
		// every non-empty entry has at least two characters, so in hard mode every step would need
		// two taps.
		Init (BaiDuocChon); 
		// Each character becomes its two-digit code, so "8a" turns into "1235". The rewrite
		// changes the chosen Bai array itself, because BaiDuocChon refers to that array.
		for (int j = 0; j < BaiDuocChon.Length; j++) {
			string d = string.Empty;
			for (int a = 0; a < BaiDuocChon [j].Length; a++) {
				d += CharToNum (BaiDuocChon [j] [a]);
			}
			BaiDuocChon [j] = d;
		}
		// The sound fields are set last, so ClickS is ready before any click handler can run.
		ClickS = Au[0];
		FinishS = Au[1];
		FailS = Au[2];
		HSS = Au[3];
	}
	/// <summary>
	/// Runs before Start. It loads or reuses the note sounds, builds RanDArray, measures the button
	/// layout while the tiles are still in place, and counts this play.
	/// </summary>
	void Awake()
	{   
		// Asks for 90 frames per second; DiChuyen scales movement by deltaTime, so scroll speed
		// does not depend on the frame rate actually reached.
		Application.targetFrameRate = 90;
		s = new int[61];
		p = new int[61];
		// The files are s1.wav to s61.wav when the Piano preference is not 0, and g1.wav to
		// g61.wav when it is 0.
		string SoundN = "s";
		if (PlayerPrefs.GetInt ("Piano") == 0)
			SoundN = "g";
		// The pool is built and all 61 sounds are loaded only while DaLoadSound is 0. Later loads
		// of the scene read the ids back from InitSound0 to InitSound60, so those ids must still
		// be loaded in the native pool.
		if (PlayerPrefs.GetInt ("DaLoadSound") == 0) {
			AndroidNativeAudio.makePool (16);
			for (int j = 0; j < 61; j++) {
				s [j] = AndroidNativeAudio.load (SoundN + (j+1).ToString () + ".wav", false, null);
				PlayerPrefs.SetInt ("InitSound" + j.ToString (), s [j]);
			}
			PlayerPrefs.SetInt ("DaLoadSound", 1);
		} else {
			for (int j = 0; j < 61; j++) {
				s [j] = PlayerPrefs.GetInt ("InitSound" + j.ToString ());
			}
		}
		// EasyM mirrors the preference; Start and Init read the preference itself.
		if (PlayerPrefs.GetInt ("EasyMode") == 1) {
			EasyM = true;
		} else {
			EasyM = false;
		}


		// Entries 0 to 3 copy the black tiles that Start places. Each later entry is drawn again
		// until it differs from the one before, so neighbouring rows never share a column.
		RanDArray = new int[101];
		RanDArray [0] = 2;
		RanDArray [1] = 3;
		RanDArray [2] = 2;
		RanDArray [3] = 4;
		PosRD = 3;
		for (int j = 4; j < 101; j++) {
			do {
				RanDArray [j] = UnityEngine.Random.Range (1, 5);
			} while (RanDArray [j] == RanDArray [j - 1]);
		}
		// Together these two checks keep entry 100 different from entry 99 as well as from entry
		// 0. With [99] = 1 and [100] = 2, the first check gives 1, which clashes with [99], and
		// the second then gives 3.
		if (RanDArray [100] == 2) {
			RanDArray [100] = 1;
		}
		if (RanDArray [99] == 1) {
			RanDArray [100] = 3;
		}
		GameObject go;
		go = GameObject.Find ("Button100");	
		GameObject go20 = GameObject.Find ("Button20");
		// Measured before anything moves, so kcc is the distance in the layout as built in the
		// scene.
		kcc = go20.transform.position.y - go.transform.position.y;

		go = GameObject.Find ("Button1");
		Vt3Day1 = go.transform.position;

		go20 = GameObject.Find ("Button5");
		// go still refers to Button1 here, so kc is the gap between the first two rows.
		kc = go20.transform.position.y - go.transform.position.y;

		if (DoDaiMin > Bai1.Length) {
			DoDaiMin = Bai1.Length;
		}
		if (DoDaiMin > Bai2.Length) {
			DoDaiMin = Bai2.Length;
		}
		if (DoDaiMin > Bai3.Length) {
			DoDaiMin = Bai3.Length;
		}
		if (DoDaiMin > Bai4.Length) {
			DoDaiMin = Bai4.Length;
		}
		if (DoDaiMin > Bai5.Length) {
			DoDaiMin = Bai5.Length;
		}
		if (DoDaiMin > Bai6.Length) {
			DoDaiMin = Bai6.Length;
		}
		if (DoDaiMin > Bai7.Length) {
			DoDaiMin = Bai7.Length;
		}

		// Keeps the screen from dimming or sleeping during play.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;

		// Signs in again only if the user chose Play Games earlier and no sign-in has been stored
		// yet.
		if (PlayerPrefs.GetInt ("PlayGame") == 1 && PlayerPrefs.GetInt ("DaLogin") == 0) {
			Social.localUser.Authenticate((bool success) => {
				if(success) {
					PlayerPrefs.SetInt ("DaLogin", 1);
				}
			});
		}
		// Counts every load of this scene, replays included; Start reads the count for the
		// play-count achievements.
		PlayerPrefs.SetInt("SoLanPlayNew",PlayerPrefs.GetInt("SoLanPlayNew")+1);
	}
	/// <summary>
	/// Fills MotHai from the letter form of the song. In hard mode an entry of 0 or 1 characters
	/// needs one tap and a longer one two taps; easy mode needs one tap for every step.
	/// </summary>
	void Init(string[] bdc)
	{
		DoDaiBai = bdc.Length;
		MotHai = new int[DoDaiBai];
		if (PlayerPrefs.GetInt ("EasyMode") == 0) {
			for (int j = 0; j < DoDaiBai; j++) {
				// For example, "s" or "" gives 1, and "8a" or "0ea" gives 2.
				if (bdc [j].Length < 2) {
					MotHai [j] = 1;
				} else {
					MotHai[j] = 2;
				}
			}
			// The first four steps belong to the single-tile rows placed in Start, so they must
			// need one tap; the song needs at least four entries for these writes.
			MotHai [0] = 1;
			MotHai [1] = 1;
			MotHai [2] = 1;
			MotHai [3] = 1;
		} else {
			for (int j = 0; j < DoDaiBai; j++) {
				MotHai [j] = 1;
			}
		}
	}
	/// <summary>
	/// Tap on column 1 of the row that starts at Button5. A black tile turns blue, scores a point
	/// and sets Kt5; a tap on any other sprite ends the run with this tile blinking over white. If
	/// the run is still going, any black tile in another row lower on screen than this one also
	/// ends it.
	/// </summary>
	public void Button5Click()
	{
		gox = GameObject.Find ("Button5");
		imx = gox.GetComponent<Image> ();
		// Before BatDau or after KetThuc the scoring part is skipped.
		if (BatDau && !KetThuc) {
			// Blue does not count as black, so tapping a tile that was already tapped also ends
			// the run.
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt5 = true;
				CrScore++;
				// DemHang1 counts this tap plus the columns already tapped for the current step.
				// With MotHai [BienChay] = 2, the first tap gives 1 and starts the wait; a second
				// tap in another column gives 2 and completes the step.
				int DemHang1 = 1;
				if (Kt6)
					DemHang1 ++;
				if (Kt7)
					DemHang1 ++;
				if (Kt8)
					DemHang1 ++;
				// A completed step plays its notes and clears the flags. Otherwise this tap's time
				// starts the second-tap timer that Update checks.
				if (DemHang1 == MotHai [BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				// Speed 0 freezes the scroll, and BDDemBlink starts the blink that comes before
				// the game-over canvas.
				Speed = 0;
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button5";
				PlayFail ();
				KTBlink = true;

			}
		}
		// Order check: the tile's own row, Button5 to Button8, is skipped, and any black tile
		// still lower on screen means a tile was missed. It runs after the scoring above, so this
		// tap's point and chord are already counted when it ends the run.
		if (!KetThuc) {
			for (int j = 1; j < 21; j++) {
				if (j != 5 && j != 6 && j != 7 && j != 8) {
					gox1 = GameObject.Find ("Button" + j.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						// The !KetThuc test makes the first lower black tile found, in button
						// order, the one that blinks.
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							Speed = 0;
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + j.ToString ();
							PlayFail ();

							KTBlink = true;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Same as Button5Click, but for column 2 and Kt6. A tap here while BienChay is 0 also sets
	/// BatDau and hides the guide, so the run starts from Button6. That first tap also completes
	/// step 0, whose MotHai entry Init forces to 1.
	/// </summary>
	public void Button6Click()
	{
		gox = GameObject.Find ("Button6");
		imx = gox.GetComponent<Image> ();
		// BienChay is also 0 after ChuyenMau wraps around the song; by then BatDau is already true
		// and only the guide is hidden again.
		if (BienChay == 0) {
			BatDau = true;
			CanGuide.enabled = false;
		}
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt6 = true;
				CrScore++;
				int DemHang1 = 1;
				if (Kt5)
					DemHang1 ++;
				if (Kt7)
					DemHang1 ++;
				if (Kt8)
					DemHang1 ++;
				if (DemHang1 == MotHai [BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0;
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button6";
				PlayFail ();
				KTBlink = true;

			}
		}
		if (!KetThuc) {
			for (int j = 1; j < 21; j++) {
				if (j != 5 && j != 6 && j != 7 && j != 8) {
					gox1 = GameObject.Find ("Button" + j.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							Speed = 0;
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + j.ToString ();
							PlayFail ();

							KTBlink = true;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Column 3 of the Button5 row. It sets Kt7 and counts Kt5, Kt6 and Kt8 as the other taps of
	/// the step.
	/// </summary>
	public void Button7Click()
	{
		gox = GameObject.Find ("Button7");
		imx = gox.GetComponent<Image> ();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt7 = true;
				CrScore++;
				int DemHang1 = 1;
				if (Kt5)
					DemHang1 ++;
				if (Kt6)
					DemHang1 ++;
				if (Kt8)
					DemHang1 ++;
				if (DemHang1 == MotHai [BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0;
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button7";
				PlayFail ();
				KTBlink = true;

			}
		}
		if (!KetThuc) {
			for (int j = 1; j < 21; j++) {
				if (j != 5 && j != 6 && j != 7 && j != 8) {
					gox1 = GameObject.Find ("Button" + j.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							Speed = 0;
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + j.ToString ();
							PlayFail ();

							KTBlink = true;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Column 4 of the Button5 row, with flag Kt8. A failing tap blinks this tile over WhiteS, and
	/// the order scan skips Button5 to Button8.
	/// </summary>
	public void Button8Click()
	{
		gox = GameObject.Find ("Button8");
		imx = gox.GetComponent<Image> ();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt8 = true;
				CrScore++;
				int DemHang1 = 1;
				if (Kt5)
					DemHang1 ++;
				if (Kt7)
					DemHang1 ++;
				if (Kt6)
					DemHang1 ++;
				if (DemHang1 == MotHai [BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0;
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button8";
				PlayFail ();
				KTBlink = true;

			}
		}
		if (!KetThuc) {
			for (int j = 1; j < 21; j++) {
				if (j != 5 && j != 6 && j != 7 && j != 8) {
					gox1 = GameObject.Find ("Button" + j.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							Speed = 0;
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + j.ToString ();
							PlayFail ();

							KTBlink = true;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Column 1 of the row that starts at Button1, so it shares Kt5 with Buttons 5, 9, 13 and 17.
	/// Its order scan skips Button1 to Button4 instead.
	/// </summary>
	public void Button1Click()
	{
		gox = GameObject.Find ("Button1");
		imx = gox.GetComponent<Image> ();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt5 = true;
				CrScore++;
				int DemHang1 = 1;
				if (Kt6)
					DemHang1 ++;
				if (Kt7)
					DemHang1 ++;
				if (Kt8)
					DemHang1 ++;
				if (DemHang1 == MotHai [BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0;
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button1";
				PlayFail ();
				KTBlink = true;

			}
		}
		if (!KetThuc) {
			for (int j = 1; j < 21; j++) {
				if (j != 1 && j != 2 && j != 3 && j != 4) {
					gox1 = GameObject.Find ("Button" + j.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							Speed = 0;
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + j.ToString ();
							PlayFail ();

							KTBlink = true;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Column 2 of the Button1 row, with flag Kt6. Unlike Button6Click it never sets BatDau.
	/// </summary>
	public void Button2Click()
	{
		gox = GameObject.Find ("Button2");
		imx = gox.GetComponent<Image> ();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt6 = true;
				CrScore++;
				int DemHang1 = 1;
				if (Kt5)
					DemHang1 ++;
				if (Kt7)
					DemHang1 ++;
				if (Kt8)
					DemHang1 ++;
				if (DemHang1 == MotHai [BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0;
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button2";
				PlayFail ();
				KTBlink = true;

			}
		}
		if (!KetThuc) {
			for (int j = 1; j < 21; j++) {
				if (j != 1 && j != 2 && j != 3 && j != 4) {
					gox1 = GameObject.Find ("Button" + j.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							Speed = 0;
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + j.ToString ();
							PlayFail ();

							KTBlink = true;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Column 3 of the Button1 row, with flag Kt7; Kt5, Kt6 and Kt8 count toward DemHang1.
	/// </summary>
	public void Button3Click()
	{
		gox = GameObject.Find ("Button3");
		imx = gox.GetComponent<Image> ();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt7 = true;
				CrScore++;
				int DemHang1 = 1;
				if (Kt5)
					DemHang1 ++;
				if (Kt6)
					DemHang1 ++;
				if (Kt8)
					DemHang1 ++;
				if (DemHang1 == MotHai [BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0;
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button3";
				PlayFail ();
				KTBlink = true;

			}
		}
		if (!KetThuc) {
			for (int j = 1; j < 21; j++) {
				if (j != 1 && j != 2 && j != 3 && j != 4) {
					gox1 = GameObject.Find ("Button" + j.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							Speed = 0;
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + j.ToString ();
							PlayFail ();

							KTBlink = true;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Column 4 of the Button1 row, with flag Kt8. A tap that completes the step calls ChuyenMau,
	/// which clears Kt8 along with the other three flags.
	/// </summary>
	public void Button4Click()
	{
		gox = GameObject.Find ("Button4");
		imx = gox.GetComponent<Image> ();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt8 = true;
				CrScore++;
				int DemHang1 = 1;
				if (Kt5)
					DemHang1 ++;
				if (Kt7)
					DemHang1 ++;
				if (Kt6)
					DemHang1 ++;
				if (DemHang1 == MotHai [BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0;
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button4";
				PlayFail ();
				KTBlink = true;

			}
		}
		if (!KetThuc) {
			for (int j = 1; j < 21; j++) {
				if (j != 1 && j != 2 && j != 3 && j != 4) {
					gox1 = GameObject.Find ("Button" + j.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							Speed = 0;
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + j.ToString ();
							PlayFail ();

							KTBlink = true;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Column 1 of the row that starts at Button9, with flag Kt5; the order scan skips Button9 to
	/// Button12.
	/// </summary>
	public void Button9Click()
	{
		gox = GameObject.Find ("Button9");
		imx = gox.GetComponent<Image> ();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt5 = true;
				CrScore++;
				int DemHang1 = 1;
				if (Kt6)
					DemHang1 ++;
				if (Kt7)
					DemHang1 ++;
				if (Kt8)
					DemHang1 ++;
				if (DemHang1 == MotHai [BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0;
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button9";
				PlayFail ();
				KTBlink = true;

			}
		}
		if (!KetThuc) {
			for (int j = 1; j < 21; j++) {
				if (j != 9 && j!= 10 && j != 11 && j != 12) {
					gox1 = GameObject.Find ("Button" + j.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							Speed = 0;
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + j.ToString ();
							PlayFail ();

							KTBlink = true;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Column 2 of the Button9 row, with flag Kt6. Button10 is white after Start and turns black
	/// only when DiChuyen draws this row again.
	/// </summary>
	public void Button10Click()
	{
		gox = GameObject.Find ("Button10");
		imx = gox.GetComponent<Image> ();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt6 = true;
				CrScore++;
				int DemHang1 = 1;
				if (Kt5)
					DemHang1 ++;
				if (Kt7)
					DemHang1 ++;
				if (Kt8)
					DemHang1 ++;
				if (DemHang1 == MotHai [BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0;
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button10";
				PlayFail ();
				KTBlink = true;

			}
		}
		if (!KetThuc) {
			for (int j = 1; j < 21; j++) {
				if (j != 9 && j!= 10 && j != 11 && j != 12) {
					gox1 = GameObject.Find ("Button" + j.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							Speed = 0;
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + j.ToString ();
							PlayFail ();

							KTBlink = true;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Column 3 of the Button9 row, with flag Kt7. Button11 is one of the four tiles that Start
	/// makes black.
	/// </summary>
	public void Button11Click()
	{
		gox = GameObject.Find ("Button11");
		imx = gox.GetComponent<Image> ();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt7 = true;
				CrScore++;
				int DemHang1 = 1;
				if (Kt5)
					DemHang1 ++;
				if (Kt6)
					DemHang1 ++;
				if (Kt8)
					DemHang1 ++;
				if (DemHang1 == MotHai [BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0;
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button11";
				PlayFail ();
				KTBlink = true;

			}
		}
		if (!KetThuc) {
			for (int j = 1; j < 21; j++) {
				if (j != 9 && j!= 10 && j != 11 && j != 12) {
					gox1 = GameObject.Find ("Button" + j.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							Speed = 0;
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + j.ToString ();
							PlayFail ();

							KTBlink = true;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Column 4 of the Button9 row, with flag Kt8. A failing tap stores "Button12" as the tile for
	/// BlinkB to find.
	/// </summary>
	public void Button12Click()
	{
		gox = GameObject.Find ("Button12");
		imx = gox.GetComponent<Image> ();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt8 = true;
				CrScore++;
				int DemHang1 = 1;
				if (Kt5)
					DemHang1 ++;
				if (Kt7)
					DemHang1 ++;
				if (Kt6)
					DemHang1 ++;
				if (DemHang1 == MotHai [BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0;
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button12";
				PlayFail ();
				KTBlink = true;

			}
		}
		if (!KetThuc) {
			for (int j = 1; j < 21; j++) {
				if (j != 9 && j!= 10 && j != 11 && j != 12) {
					gox1 = GameObject.Find ("Button" + j.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							Speed = 0;
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + j.ToString ();
							PlayFail ();

							KTBlink = true;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Column 1 of the row that starts at Button13, with flag Kt5; the order scan skips Button13 to
	/// Button16.
	/// </summary>
	public void Button13Click()
	{
		gox = GameObject.Find ("Button13");
		imx = gox.GetComponent<Image> ();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt5 = true;
				CrScore++;
				int DemHang1 = 1;
				if (Kt6)
					DemHang1 ++;
				if (Kt7)
					DemHang1 ++;
				if (Kt8)
					DemHang1 ++;
				if (DemHang1 == MotHai [BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0;
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button13";
				PlayFail ();
				KTBlink = true;

			}
		}
		if (!KetThuc) {
			for (int j = 1; j < 21; j++) {
				if (j != 13 && j!= 14 && j != 15 && j != 16) {
					gox1 = GameObject.Find ("Button" + j.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							Speed = 0;
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + j.ToString ();
							PlayFail ();

							KTBlink = true;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Column 2 of the Button13 row, with flag Kt6. Button14 is black from Start, matching
	/// RanDArray [2] = 2.
	/// </summary>
	public void Button14Click()
	{
		gox = GameObject.Find ("Button14");
		imx = gox.GetComponent<Image> ();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt6 = true;
				CrScore++;
				int DemHang1 = 1;
				if (Kt5)
					DemHang1 ++;
				if (Kt7)
					DemHang1 ++;
				if (Kt8)
					DemHang1 ++;
				if (DemHang1 == MotHai [BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0;
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button14";
				PlayFail ();
				KTBlink = true;

			}
		}
		if (!KetThuc) {
			for (int j = 1; j < 21; j++) {
				if (j != 13 && j!= 14 && j != 15 && j != 16) {
					gox1 = GameObject.Find ("Button" + j.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							Speed = 0;
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + j.ToString ();
							PlayFail ();

							KTBlink = true;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Column 3 of the Button13 row, with flag Kt7. After KetThuc the handler does nothing, because
	/// both the scoring and the order scan require !KetThuc.
	/// </summary>
	public void Button15Click()
	{
		gox = GameObject.Find ("Button15");
		imx = gox.GetComponent<Image> ();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt7 = true;
				CrScore++;
				int DemHang1 = 1;
				if (Kt5)
					DemHang1 ++;
				if (Kt6)
					DemHang1 ++;
				if (Kt8)
					DemHang1 ++;
				if (DemHang1 == MotHai [BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0;
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button15";
				PlayFail ();
				KTBlink = true;

			}
		}
		if (!KetThuc) {
			for (int j = 1; j < 21; j++) {
				if (j != 13 && j!= 14 && j != 15 && j != 16) {
					gox1 = GameObject.Find ("Button" + j.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							Speed = 0;
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + j.ToString ();
							PlayFail ();

							KTBlink = true;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Column 4 of the Button13 row, with flag Kt8. CrScore rises on every black tap, including the
	/// first tap of a two-tap step that later times out.
	/// </summary>
	public void Button16Click()
	{
		gox = GameObject.Find ("Button16");
		imx = gox.GetComponent<Image> ();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt8 = true;
				CrScore++;
				int DemHang1 = 1;
				if (Kt5)
					DemHang1 ++;
				if (Kt7)
					DemHang1 ++;
				if (Kt6)
					DemHang1 ++;
				if (DemHang1 == MotHai [BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0;
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button16";
				PlayFail ();
				KTBlink = true;

			}
		}
		if (!KetThuc) {
			for (int j = 1; j < 21; j++) {
				if (j != 13 && j!= 14 && j != 15 && j != 16) {
					gox1 = GameObject.Find ("Button" + j.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							Speed = 0;
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + j.ToString ();
							PlayFail ();

							KTBlink = true;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Column 1 of the row that starts at Button17, with flag Kt5; the order scan skips Button17 to
	/// Button20.
	/// </summary>
	public void Button17Click()
	{
		gox = GameObject.Find ("Button17");
		imx = gox.GetComponent<Image> ();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt5 = true;
				CrScore++;
				int DemHang1 = 1;
				if (Kt6)
					DemHang1 ++;
				if (Kt7)
					DemHang1 ++;
				if (Kt8)
					DemHang1 ++;
				if (DemHang1 == MotHai [BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0;
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button17";
				PlayFail ();
				KTBlink = true;

			}
		}
		if (!KetThuc) {
			for (int j = 1; j < 21; j++) {
				if (j != 17 && j!= 18 && j != 19 && j != 20) {
					gox1 = GameObject.Find ("Button" + j.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							Speed = 0;
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + j.ToString ();
							PlayFail ();

							KTBlink = true;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Column 2 of the Button17 row, with flag Kt6. A tap on a white tile here ends the run
	/// whatever other tiles are black.
	/// </summary>
	public void Button18Click()
	{
		gox = GameObject.Find ("Button18");
		imx = gox.GetComponent<Image> ();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt6 = true;
				CrScore++;
				int DemHang1 = 1;
				if (Kt5)
					DemHang1 ++;
				if (Kt7)
					DemHang1 ++;
				if (Kt8)
					DemHang1 ++;
				if (DemHang1 == MotHai [BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0;
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button18";
				PlayFail ();
				KTBlink = true;

			}
		}
		if (!KetThuc) {
			for (int j = 1; j < 21; j++) {
				if (j != 17 && j!= 18 && j != 19 && j != 20) {
					gox1 = GameObject.Find ("Button" + j.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							Speed = 0;
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + j.ToString ();
							PlayFail ();

							KTBlink = true;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Column 3 of the Button17 row, with flag Kt7. The second-tap timer started here is checked by
	/// Update on later frames, not in this handler.
	/// </summary>
	public void Button19Click()
	{
		gox = GameObject.Find ("Button19");
		imx = gox.GetComponent<Image> ();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt7 = true;
				CrScore++;
				int DemHang1 = 1;
				if (Kt5)
					DemHang1 ++;
				if (Kt6)
					DemHang1 ++;
				if (Kt8)
					DemHang1 ++;
				if (DemHang1 == MotHai [BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0;
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button19";
				PlayFail ();
				KTBlink = true;

			}
		}
		if (!KetThuc) {
			for (int j = 1; j < 21; j++) {
				if (j != 17 && j!= 18 && j != 19 && j != 20) {
					gox1 = GameObject.Find ("Button" + j.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							Speed = 0;
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + j.ToString ();
							PlayFail ();

							KTBlink = true;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Column 4 of the Button17 row, with flag Kt8. Button20 is black from Start, since RanDArray
	/// [3] = 4, and is the tile Awake measures kcc from.
	/// </summary>
	public void Button20Click()
	{
		gox = GameObject.Find ("Button20");
		imx = gox.GetComponent<Image> ();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt8 = true;
				CrScore++;
				int DemHang1 = 1;
				if (Kt5)
					DemHang1 ++;
				if (Kt7)
					DemHang1 ++;
				if (Kt6)
					DemHang1 ++;
				if (DemHang1 == MotHai [BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0;
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button20";
				PlayFail ();
				KTBlink = true;

			}
		}
		if (!KetThuc) {
			for (int j = 1; j < 21; j++) {
				if (j != 17 && j!= 18 && j != 19 && j != 20) {
					gox1 = GameObject.Find ("Button" + j.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							Speed = 0;
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + j.ToString ();
							PlayFail ();

							KTBlink = true;
						}
					}
				}
			}
		}
	}


	/// <summary>
	/// Plays the chord of the current step and moves to the next step. BaiDuocChon [BienChay] is
	/// read two digits at a time, so "1235" plays s [12] and s [35]; an empty entry plays nothing.
	/// </summary>
	private void ChuyenMau()
	{
		for (int j = 0; j < BaiDuocChon[BienChay].Length/2; j++){
			int noteIndex = int.Parse(BaiDuocChon [BienChay].Substring (j*2, 2));
			// Skips the "99" that CharToNum gives for a character outside its table; the codes it
			// does give run from 0 to 60, the range of s.
			if (noteIndex < 80) {
				p [noteIndex] = AndroidNativeAudio.play (s [noteIndex], 1f, -1f, 1, 0, 1f); 
			}
		}
		Kt5 = false;
		Kt6 = false;
		Kt7 = false;
		Kt8 = false;
		// After the last entry the song starts again from step 0. BienChayMau wraps at the same
		// length in DiChuyen, so the two indices stay in step.
		if (BienChay < DoDaiBai - 1) {
			BienChay++;
		} else {
			BienChay = 0;
		}

	}
	/// <summary>
	/// Shows the score reached and plays notes 10, 20 and 30 together. It does not set KetThuc;
	/// each caller sets it, directly or through KTChuyenNguoc.
	/// </summary>
	void PlayFail()
	{
		Text txt2 = ScoreGO.GetComponent<Text> ();
		txt2.text = CrScore.ToString ();
		p [10] = AndroidNativeAudio.play (s [10], 1f, -1f, 1, 0, 1f);
		p [20] = AndroidNativeAudio.play (s [20], 1f, -1f, 1, 0, 1f);
		p [30] = AndroidNativeAudio.play (s [30], 1f, -1f, 1, 0, 1f);
	}
	/// <summary>
	/// Swaps the tile between RedS and Colo every tenth of a second. At Time.time 3.27 the product
	/// is 32, even, so Colo shows; at 3.31 it is 33, odd, so RedS shows. Each call looks the tile
	/// up by name.
	/// </summary>
	void BlinkB(string BtBl, Sprite Colo)
	{
		bti = GameObject.Find (BtBl);
		imi = bti.GetComponent<Image> ();
		if ((int)(Time.time * 10f) % 2 == 1) { 
			imi.sprite = RedS;
		} else {
			imi.sprite = Colo; 
		}  
	}
	/// <summary>
	/// Per frame: one-time end-of-run bookkeeping, pause toggle, ad timing, failure blink, two-tap
	/// timeout, the scroll (DiChuyen) while the run is on and the tile shift requested through
	/// KTChuyenNguoc.
	/// </summary>
	void Update()
	{
		// Runs in the first frame that sees KetThuc. KTSetKetThuc keeps it from adding the score
		// to Diamonds again in later frames.
		if (KetThuc == true && KTSetKetThuc == false) {
			KTSetKetThuc = true;
			CanGuide.enabled = false;
			// Diamonds grows by this run's score after each run, whether or not it is a new best.
			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") + CrScore);
			TextDM.text = PlayerPrefs.GetInt ("Diamonds").ToString ();
			// Only a strictly higher score counts as a new best; a tie shows the old best on red.
			if (CrScore > PlayerPrefs.GetInt (HIGHSCORE)) {
				// High Score
				imi = ImageGO.GetComponent<Image> ();
				imi.sprite = GreenS;
				// Saved at once, so TopClick's leaderboard upload and the achievement checks in
				// the next Start see the new value.
				PlayerPrefs.SetInt (HIGHSCORE, CrScore);
				textnewbest = EasyGO.GetComponent<Text> ();
				textnewbest.text = "NEW BEST SCORE";
				KTHighScore = true;  
				Text txt2 = ScoreGO.GetComponent<Text> ();
				txt2.text = CrScore.ToString ();
				HSS.Play ();
			} else {
				imi = ImageGO.GetComponent<Image> ();
				imi.sprite = RedS;
				Text txt2 = EasyGO.GetComponent<Text> ();
				txt2.text = "BEST SCORE: " + PlayerPrefs.GetInt(HIGHSCORE).ToString ();
				txt2 = ScoreGO.GetComponent<Text> ();
				txt2.text = CrScore.ToString ();
				FailS.Play ();
			}
		}
		// Escape also fires for the Android back key. It toggles the quit canvas and sets
		// timeScale to 0, which stops Time.time and so pauses every timer in this method.
		if (Input.GetKeyDown (KeyCode.Escape)) {
			ClickS.Play ();
			if (CanQuit.enabled == false) {
				CanQuit.enabled = true;
				Time.timeScale = 0;
			}
			else {
				CanQuit.enabled = false;
				Time.timeScale = 1;
			}
		}
		// Skipped when DaNoAds is set. The wait canvas shows in frames from 0.8 to 1.0 s after the
		// failure, the interstitial is requested once after 1.5 s, and the canvas is hidden after
		// 1.6 s.
		if (KetThuc == true && PlayerPrefs.GetInt ("DaNoAds") == 0) {
			if ((Time.time - BDDemBlink > 0.8f) && (Time.time - BDDemBlink < 1.0f) && kthiencanwait == false) {
				CanWait.enabled = true;
				kthiencanwait = true;
			}
			if ((Time.time - BDDemBlink > 1.6f) && kthiencanwait == true) {
				CanWait.enabled = false;
				kthiencanwait = false;
			}
			if (Time.time - BDDemBlink > 1.5f && kthienqc == false) {
				AdmobVNTIS_Interstitial._showInterstitialImmediately ();
				kthienqc = true;
			}
		}
		// After tgblink seconds CanGO replaces CanPlay. KTBlink is never cleared, so BlinkB keeps
		// running under the game-over canvas.
		if (KTBlink == true) {
			BlinkB (ButtonBiBlink, MauBiBlink);
			if (Time.time - BDDemBlink > tgblink) {
				CanGO.enabled = true;
				CanPlay.enabled = false;
			}
		}
		// Shows the same game-over canvas for an ended run that has no blink running.
		if (KetThuc == true && KTBlink == false) {
			if (Time.time - BDDemBlink > tgblink) {
				CanGO.enabled = true;
				CanPlay.enabled = false;
			}
		}


		// Second-tap timeout. If the first tap came at 10.00 and no second tap arrives, this fires
		// at the first frame after 10.20 and blinks the lowest black tile as the one missed.
		if (KTPhim1 == true && Time.time - TGPhim1 > TGGiuaHaiPhim) {
			Speed = 0;
			// Starts above every tile so the first black tile found replaces it; b keeps 1 if no
			// tile is black.
			float lowestY = 99999;
			int b = 1;
			for (int j = 1; j < 21; j++) {
				gox = GameObject.Find ("Button" + j.ToString ());
				imx = gox.GetComponent<Image> ();
				if (imx.sprite == BlackS) {
					if (gox.transform.position.y < lowestY) {
						lowestY = gox.transform.position.y;
						b = j;
					}
				}
			}
			KTPhim1 = false;
			ButtonBiBlink = "Button" + b.ToString ();
			MauBiBlink = BlackS;
			BDDemBlink = Time.time;
			KTBlink = true;
			PlayFail ();
			KetThuc = true;
		}
		// Scrolling runs only between the first Button6 tap and the end of the run. DiChuyen may
		// raise KTChuyenNguoc, which the next block handles in the same frame.
		if (BatDau && !KetThuc) {
			DiChuyen ();
		}
		// DiChuyen sets KTChuyenNguoc when a black tile leaves the screen. It moves all twenty
		// tiles back up by kc, puts the four tiles from NhomBi at Button1's starting height,
		// blanked, and ends the run. NhomBi is 1, 5, 9, 13 or 17.
		if(KTChuyenNguoc)
		{
			for (int j = 1; j < 21; j++) {
				GameObject gogo = GameObject.Find ("Button" + j.ToString ());
				Vector3 Vt3Tam = gogo.transform.position;
				Vt3Tam.y += kc;
				gogo.transform.position = Vt3Tam;
			}

			for (int j = NhomBi; j < NhomBi+4; j++) {
				gox = GameObject.Find ("Button" + j.ToString ());
				Vt3Tam = gox.transform.position;
				Vt3Tam.y = Vt3Day1.y;
				gox.transform.position = Vt3Tam;
				imx = gox.GetComponent<Image> ();
				imx.sprite = WhiteS;
			}
			// ButtonBiBlink and MauBiBlink were set by DiChuyen, and BlinkB paints BlackS or RedS
			// over the blanked tile on each frame. KetThuc set here reaches the saving block on
			// the next frame, and BDDemBlink starts the blink and ad timers.
			KTChuyenNguoc = false;
			KetThuc = true;
			BDDemBlink = Time.time;
			KTBlink = true;
		}
		// The alpha follows sin(40 t), about 6.4 cycles per second, so the new-best text flashes.
		if (KTHighScore) {
			textnewbest.color = new Color(textnewbest.color.r, textnewbest.color.g, textnewbest.color.b, Mathf.Sin(Time.time*40.0f));
		}
	}
	/// <summary>
	/// Moves Button1 to Button20 down by Speed. A row that has gone below Button100 ends the run if
	/// a tile of it is still black; else it goes back up by kcc as the next row, black in column
	/// RanDArray [PosRD], and where MotHai asks for two taps in a second column too.
	/// </summary>
	private void DiChuyen()
	{
		// Button100 is a fixed mark below the rows; nothing here moves it.
		GameObject go = GameObject.Find ("Button100");
		for (int j = 1; j < 21; j++) {
			gox = GameObject.Find ("Button" + j.ToString ());
			Vt3Tam = gox.transform.position;
			// Scaled by deltaTime: at Speed 900 and 1/90 s per frame each tile drops 10 units.
			Vt3Tam.y -= Speed * Time.deltaTime;
			gox.transform.position = Vt3Tam;
		}
		// n is the first button of each row: 1, 5, 9, 13 or 17. Only that button's height is
		// tested because the four buttons of a row move together.
		for (int n = 1; n < 21; n += 4) {
			gox = GameObject.Find ("Button" + n.ToString ());
			if (gox.transform.position.y < go.transform.position.y) {
				for (int j = n; j < n + 4; j++) {
					imx = GameObject.Find ("Button" + j.ToString ()).GetComponent<Image> ();
					// A black tile left in a row that passed the mark was missed. Update handles
					// the failure through KTChuyenNguoc, and the return skips the rows not yet
					// checked this frame.
					if (imx.sprite == BlackS) {
						Speed = 0;
						PlayFail ();
						ButtonBiBlink = "Button" + j.ToString ();
						MauBiBlink = BlackS;
						NhomBi = n;
						KTChuyenNguoc = true;
						return;
					}
				}
				// A cleared row goes back above the others and is reset to white, which also
				// removes the blue of tapped tiles.
				for (int j = n; j < n + 4; j++) {
					gox = GameObject.Find ("Button" + j.ToString ());
					Vt3Tam = gox.transform.position;
					Vt3Tam.y += kcc;
					gox.transform.position = Vt3Tam;
					imx = gox.GetComponent<Image> ();
					imx.sprite = WhiteS;
				}
				// After 100 back to 0: Awake keeps RanDArray [100] off the column of RanDArray [0].
				if (PosRD < 100) {
					PosRD++;
				} else {
					PosRD = 0;
				}
				// Moves to the song entry this row stands for; MotHai for that entry decides
				// whether a second tile is drawn.
				if (BienChayMau < DoDaiBai - 1) {
					BienChayMau++;
				} else {
					BienChayMau = 0;
				}
				// A column from 1 to 4 becomes button n - 1 + column, so row 9 with column 3 gives
				// Button11.
				int column = RanDArray [PosRD];
				imx = GameObject.Find ("Button" + (n - 1 + column).ToString ()).GetComponent<Image> ();
				imx.sprite = BlackS;
				// The second column is drawn again until it differs from the first, so a two-tap
				// row always has two separate black tiles.
				if (MotHai [BienChayMau] == 2) {
					do {
						column = UnityEngine.Random.Range (1, 5);
					} while (column == RanDArray [PosRD]);
					imx = GameObject.Find ("Button" + (n - 1 + column).ToString ()).GetComponent<Image> ();
					imx.sprite = BlackS;
				}
			}
		}
	}

	/// <summary>
	/// Maps one note character to a two-digit index into s, "00" to "60", in the order of the
	/// branches below; any other character gives "99". The fixed width lets ChuyenMau split a
	/// rewritten entry into pairs, so "1" must give "00" and not "0".
	/// </summary>
	public string CharToNum(char c)
	{
		string st = string.Empty;
		if (c == '1') {
			st = "00";
		} else if (c == '!') {
			st = "01";
		} else if (c == '2') {
			st = "02";
		} else if (c == '@') {
			st = "03";
		} else if (c == '3') {
			st = "04";
		} else if (c == '4') {
			st = "05";
		} else if (c == '$') {
			st = "06";
		} else if (c == '5') {
			st = "07";
		} else if (c == '%') {
			st = "08";
		} else if (c == '6') {
			st = "09";
		} else if (c == '^') {
			st = "10";
		} else if (c == '7') {
			st = "11";
		} else if (c == '8') {
			st = "12";
		} else if (c == '*') {
			st = "13";
		} else if (c == '9') {
			st = "14";
		} else if (c == '(') {
			st = "15";
		} else if (c == '0') {
			st = "16";
		} else if (c == 'q') {
			st = "17";
		} else if (c == 'Q') {
			st = "18";
		} else if (c == 'w') {
			st = "19";
		} else if (c == 'W') {
			st = "20";
		} else if (c == 'e') {
			st = "21";
		} else if (c == 'E') {
			st = "22";
		} else if (c == 'r') {
			st = "23";
		} else if (c == 't') {
			st = "24";
		} else if (c == 'T') {
			st = "25";
		} else if (c == 'y') {
			st = "26";
		} else if (c == 'Y') {
			st = "27";
		} else if (c == 'u') {
			st = "28";
		} else if (c == 'i') {
			st = "29";
		} else if (c == 'I') {
			st = "30";
		} else if (c == 'o') {
			st = "31";
		} else if (c == 'O') {
			st = "32";
		} else if (c == 'p') {
			st = "33";
		} else if (c == 'P') {
			st = "34";
		} else if (c == 'a') {
			st = "35";
		} else if (c == 's') {
			st = "36";
		} else if (c == 'S') {
			st = "37";
		} else if (c == 'd') {
			st = "38";
		} else if (c == 'D') {
			st = "39";
		} else if (c == 'f') {
			st = "40";
		} else if (c == 'g') {
			st = "41";
		} else if (c == 'G') {
			st = "42";
		} else if (c == 'h') {
			st = "43";
		} else if (c == 'H') {
			st = "44";
		} else if (c == 'j') {
			st = "45";
		} else if (c == 'J') {
			st = "46";
		} else if (c == 'k') {
			st = "47";
		} else if (c == 'l') {
			st = "48";
		} else if (c == 'L') {
			st = "49";
		} else if (c == 'z') {
			st = "50";
		} else if (c == 'Z') {
			st = "51";
		} else if (c == 'x') {
			st = "52";
		} else if (c == 'c') {
			st = "53";
		} else if (c == 'C') {
			st = "54";
		} else if (c == 'v') {
			st = "55";
		} else if (c == 'V') {
			st = "56";
		} else if (c == 'b') {
			st = "57";
		} else if (c == 'B') {
			st = "58";
		} else if (c == 'n') {
			st = "59";
		} else if (c == 'm') {
			st = "60";
		} else {
			st = "99";
		}
		return st;
	}
	/// <summary>
	/// Plays the single note for one character at once, using the same character-to-index table as
	/// CharToNum, and keeps the returned id in p. A character outside the table plays nothing.
	/// </summary>
	private void PlayPiano(char C)
	{
		if (C == '1')
		{
			p[0] = AndroidNativeAudio.play (s[0], 1f, -1f, 1, 0, 1f); 
		}
		else if (C == '!')
		{
			p[1] = AndroidNativeAudio.play (s[1], 1f, -1f, 1, 0, 1f); 
		}
		else if (C == '2')
		{
			p[2] = AndroidNativeAudio.play (s[2], 1f, -1f, 1, 0, 1f); 
		}
		else if (C == '@')
		{
			p[3] = AndroidNativeAudio.play (s[3], 1f, -1f, 1, 0, 1f); 
		}
		else if (C == '3')
		{
			p[4] = AndroidNativeAudio.play (s[4], 1f, -1f, 1, 0, 1f); 
		}
		else if (C == '4')
		{
			p[5] = AndroidNativeAudio.play (s[5], 1f, -1f, 1, 0, 1f); 
		}
		else if (C == '$')
		{
			p[6] = AndroidNativeAudio.play (s[6], 1f, -1f, 1, 0, 1f); 
		}
		else if (C == '5')
		{
			p[7] = AndroidNativeAudio.play (s[7], 1f, -1f, 1, 0, 1f); 
		}
		else if (C == '%')
		{
			p[8] = AndroidNativeAudio.play (s[8], 1f, -1f, 1, 0, 1f); 
		}
		else if (C == '6')
		{
			p[9] = AndroidNativeAudio.play (s[9], 1f, -1f, 1, 0, 1f); 
		}
		else if (C == '^')
		{
			p[10] = AndroidNativeAudio.play (s[10], 1f, -1f, 1, 0, 1f); 
		}
		else if (C == '7')
		{
			p[11] = AndroidNativeAudio.play (s[11], 1f, -1f, 1, 0, 1f); 
		}
		else if (C == '8')
		{
			p[12] = AndroidNativeAudio.play (s[12], 1f, -1f, 1, 0, 1f); 
		}
		else if (C == '*')
		{
			p[13] = AndroidNativeAudio.play (s[13], 1f, -1f, 1, 0, 1f); 
		}
		else if (C == '9')
		{
			p[14] = AndroidNativeAudio.play (s[14], 1f, -1f, 1, 0, 1f); 
		}
		else if (C == '(')
		{
			p[15] = AndroidNativeAudio.play (s[15], 1f, -1f, 1, 0, 1f); 
		}
		else if (C == '0')
		{
			p[16] = AndroidNativeAudio.play (s[16], 1f, -1f, 1, 0, 1f); 
		}
		else if (C == 'q')
		{
			p[17] = AndroidNativeAudio.play (s[17], 1f, -1f, 1, 0, 1f); 
		}
		else if (C == 'Q')
		{
			p[18] = AndroidNativeAudio.play (s[18], 1f, -1f, 1, 0, 1f); 
		}
		else if (C == 'w')
		{
			p[19] = AndroidNativeAudio.play (s[19], 1f, -1f, 1, 0, 1f); 
		}
		else if (C == 'W')
		{
			p[20] = AndroidNativeAudio.play (s[20], 1f, -1f, 1, 0, 1f); 
		}
		else if (C == 'e')
		{
			p[21] = AndroidNativeAudio.play (s[21], 1f, -1f, 1, 0, 1f); 
		}
		else if (C == 'E')
		{
			p[22] = AndroidNativeAudio.play (s[22], 1f, -1f, 1, 0, 1f); 
		}
		else if (C == 'r')
		{
			p[23] = AndroidNativeAudio.play (s[23], 1f, -1f, 1, 0, 1f); 
		}
		else if (C == 't')
		{
			p[24] = AndroidNativeAudio.play (s[24], 1f, -1f, 1, 0, 1f); 
		}
		else if (C == 'T')
		{
			p[25] = AndroidNativeAudio.play (s[25], 1f, -1f, 1, 0, 1f); 
		}
		else if (C == 'y')
		{
			p[26] = AndroidNativeAudio.play (s[26], 1f, -1f, 1, 0, 1f); 
		}
		else if (C == 'Y')
		{
			p[27] = AndroidNativeAudio.play (s[27], 1f, -1f, 1, 0, 1f); 
		}
		else if (C == 'u')
		{
			p[28] = AndroidNativeAudio.play (s[28], 1f, -1f, 1, 0, 1f); 
		}
		else if (C == 'i')
		{
			p[29] = AndroidNativeAudio.play (s[29], 1f, -1f, 1, 0, 1f); 
		}
		else if (C == 'I')
		{
			p[30] = AndroidNativeAudio.play (s[30], 1f, -1f, 1, 0, 1f); 
		}
		else if (C == 'o')
		{
			p[31] = AndroidNativeAudio.play (s[31], 1f, -1f, 1, 0, 1f); 
		}
		else if (C == 'O')
		{
			p[32] = AndroidNativeAudio.play (s[32], 1f, -1f, 1, 0, 1f); 
		}
		else if (C == 'p')
		{
			p[33] = AndroidNativeAudio.play (s[33], 1f, -1f, 1, 0, 1f); 
		}
		else if (C == 'P')
		{
			p[34] = AndroidNativeAudio.play (s[34], 1f, -1f, 1, 0, 1f); 
		}
		else if (C == 'a')
		{
			p[35] = AndroidNativeAudio.play (s[35], 1f, -1f, 1, 0, 1f); 
		}
		else if (C == 's')
		{
			p[36] = AndroidNativeAudio.play (s[36], 1f, -1f, 1, 0, 1f); 
		}
		else if (C == 'S')
		{
			p[37] = AndroidNativeAudio.play (s[37], 1f, -1f, 1, 0, 1f); 
		}
		else if (C == 'd')
		{
			p[38] = AndroidNativeAudio.play (s[38], 1f, -1f, 1, 0, 1f); 
		}
		else if (C == 'D')
		{
			p[39] = AndroidNativeAudio.play (s[39], 1f, -1f, 1, 0, 1f); 
		}
		else if (C == 'f')
		{
			p[40] = AndroidNativeAudio.play (s[40], 1f, -1f, 1, 0, 1f); 
		}
		else if (C == 'g')
		{
			p[41] = AndroidNativeAudio.play (s[41], 1f, -1f, 1, 0, 1f); 
		}
		else if (C == 'G')
		{
			p[42] = AndroidNativeAudio.play (s[42], 1f, -1f, 1, 0, 1f); 
		}
		else if (C == 'h')
		{
			p[43] = AndroidNativeAudio.play (s[43], 1f, -1f, 1, 0, 1f); 
		}
		else if (C == 'H')
		{
			p[44] = AndroidNativeAudio.play (s[44], 1f, -1f, 1, 0, 1f); 
		}
		else if (C == 'j')
		{
			p[45] = AndroidNativeAudio.play (s[45], 1f, -1f, 1, 0, 1f); 
		}
		else if (C == 'J')
		{
			p[46] = AndroidNativeAudio.play (s[46], 1f, -1f, 1, 0, 1f); 
		}
		else if (C == 'k')
		{
			p[47] = AndroidNativeAudio.play (s[47], 1f, -1f, 1, 0, 1f); 
		}
		else if (C == 'l')
		{
			p[48] = AndroidNativeAudio.play (s[48], 1f, -1f, 1, 0, 1f); 
		}
		else if (C == 'L')
		{
			p[49] = AndroidNativeAudio.play (s[49], 1f, -1f, 1, 0, 1f); 
		}
		else if (C == 'z')
		{
			p[50] = AndroidNativeAudio.play (s[50], 1f, -1f, 1, 0, 1f); 
		}
		else if (C == 'Z')
		{
			p[51] = AndroidNativeAudio.play (s[51], 1f, -1f, 1, 0, 1f); 
		}
		else if (C == 'x')
		{
			p[52] = AndroidNativeAudio.play (s[52], 1f, -1f, 1, 0, 1f); 
		}
		else if (C == 'c')
		{
			p[53] = AndroidNativeAudio.play (s[53], 1f, -1f, 1, 0, 1f); 
		}
		else if (C == 'C')
		{
			p[54] = AndroidNativeAudio.play (s[54], 1f, -1f, 1, 0, 1f); 
		}
		else if (C == 'v')
		{
			p[55] = AndroidNativeAudio.play (s[55], 1f, -1f, 1, 0, 1f); 
		}
		else if (C == 'V')
		{
			p[56] = AndroidNativeAudio.play (s[56], 1f, -1f, 1, 0, 1f); 
		}
		else if (C == 'b')
		{
			p[57] = AndroidNativeAudio.play (s[57], 1f, -1f, 1, 0, 1f); 
		}
		else if (C == 'B')
		{
			p[58] = AndroidNativeAudio.play (s[58], 1f, -1f, 1, 0, 1f); 
		}
		else if (C == 'n')
		{
			p[59] = AndroidNativeAudio.play (s[59], 1f, -1f, 1, 0, 1f); 
		}
		else if (C == 'm')
		{
			p[60] = AndroidNativeAudio.play (s[60], 1f, -1f, 1, 0, 1f); 
		}
	}
	/// <summary>
	/// Hides the quit canvas and restores time, the same as a second press of Escape.
	/// </summary>
	public void ResumeClick()
	{
		ClickS.Play ();
		Time.timeScale = 1;
		CanQuit.enabled = false;
	}
	/// <summary>
	/// Plays the click and opens the developer's listing in the store.
	/// </summary>
	public void MoreGameClick()
	{
		ClickS.Play ();
		Application.OpenURL ("https://play.google.com/store/apps/developer?id=zalvaZo+Games");
	}
	/// <summary>
	/// Frees all 61 native sounds and the pool before loading the Menu scene. It resets timeScale
	/// because the game may be paused when this is called.
	/// </summary>
	public void HomeClick()
	{ 
		for (int j = 0; j < 61; j++) {
			AndroidNativeAudio.unload (s [j]);
		}
		AndroidNativeAudio.releasePool ();
		ClickS.Play ();
		Time.timeScale = 1;
		UnityEngine.SceneManagement.SceneManager.LoadScene ("Menu");
	}
	/// <summary>
	/// Reloading Play1 creates a new component, so every field and song array starts fresh. The
	/// sound pool stays loaded, and Awake reads the stored ids back.
	/// </summary>
	public void RePlayClick()
	{	
		ClickS.Play ();
		Time.timeScale = 1;
		UnityEngine.SceneManagement.SceneManager.LoadScene ("Play1");

	}
	/// <summary>
	/// Closes the app; in the Unity editor this call does nothing.
	/// </summary>
	public void QuitClick()
	{
		Application.Quit ();
	}
	/// <summary>
	/// Builds an Android ACTION_SEND intent of type text/plain, with subject and body as extras,
	/// wraps it in a chooser titled Share Via and starts it from Unity's current activity. The
	/// calls run only after the current frame has finished rendering.
	/// </summary>
	private IEnumerator ShareAndroidText()
	{
		yield return new WaitForEndOfFrame();
		AndroidJavaClass intentClass = new AndroidJavaClass("android.content.Intent");
		AndroidJavaObject intentObject = new AndroidJavaObject("android.content.Intent");
		intentObject.Call<AndroidJavaObject>("setAction", intentClass.GetStatic<string>("ACTION_SEND"));
		intentObject.Call<AndroidJavaObject>("setType", "text/plain");
		intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_SUBJECT"), subject);
		intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_TEXT"), body);
		AndroidJavaClass unity = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject>("currentActivity");
		AndroidJavaObject jChooser = intentClass.CallStatic<AndroidJavaObject>("createChooser", intentObject, "Share Via");
		currentActivity.Call("startActivity", jChooser);
	}
}
