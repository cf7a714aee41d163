// Stand-in for Play Games sign-in and leaderboards (Unity's Social API with the GooglePlayGames
// plug-in), a sign-in service these machines lack: sign-in answers signed in, each leaderboard
// keeps its best score, and what is reported or shown goes to Engine.Reports.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.SocialPlatforms;

namespace UnityEngine.SocialPlatforms
{
	public interface ILocalUser
	{
		void Authenticate (Action<bool> callback);
	}
}

namespace UnityEngine
{
	public static class Social
	{
		internal static Dictionary<string, long> best = new Dictionary<string, long> ();

		public static ILocalUser localUser { get; } = new LocalUser ();

		public static void ReportScore (long score, string board, Action<bool> callback)
		{
			long held;
			if (!best.TryGetValue (board, out held) || score > held)
				best [board] = score;
			Engine.Reports.Add ("score " + score + " reported to " + board);
			callback (true);
		}

		public static void ReportProgress (string achievementID, double progress, Action<bool> callback)
		{
			Engine.Reports.Add ("achievement " + achievementID + " " + progress + "%");
			callback (true);
		}

		public static void ShowLeaderboardUI ()
		{
			Engine.Reports.Add ("leaderboards: " + string.Join (", ", best.Select (b => b.Key + " " + b.Value)));
		}

		class LocalUser : ILocalUser
		{
			public void Authenticate (Action<bool> callback)
			{
				Engine.Reports.Add ("signed in to Play Games");
				callback (true);
			}
		}
	}
}

namespace GooglePlayGames
{
	public class PlayGamesPlatform
	{
		public static void Activate ()
		{
			UnityEngine.Engine.Reports.Add ("Play Games activated");
		}
	}
}
