// Stand-in for Game Center (GameKit): the local player, the achievements and scores it holds, and
// its achievements screen, which is logged instead of shown.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public static class GameKitWrapper
{
	static readonly Dictionary<string, float> s_Achievements = new Dictionary<string, float>();
	static readonly Dictionary<string, long> s_Scores = new Dictionary<string, long>();

	public static void ReportAchievement(string id, float percent) { s_Achievements[id] = percent; }
	public static void ReportScore(string leaderboard, long score) { s_Scores[leaderboard] = Math.Max(score, s_Scores.TryGetValue(leaderboard, out long old) ? old : long.MinValue); }

	/// <summary>Signs the local player in, then hands the achievements and scores held to the two handlers.</summary>
	public static void AuthenticateLocalPlayer(Action<Dictionary<string, float>> onAchievements, Action<Dictionary<string, long>> onScores)
	{
		Debug.Log("GameKit: local player authenticated");
		onAchievements(new Dictionary<string, float>(s_Achievements));
		onScores(new Dictionary<string, long>(s_Scores));
	}

	public static void UpdateAchievementHandler(Dictionary<string, float> achievements)
	{
		Debug.Log("GameKit: " + achievements.Count + " achievements loaded");
	}

	public static void ScoreReportedHandler(Dictionary<string, long> scores)
	{
		Debug.Log("GameKit: " + scores.Count + " scores loaded");
	}

	public static void ShowAchievementsUI()
	{
		Debug.Log("GameKit achievements: " + string.Join(", ", s_Achievements.Select(a => a.Key + " " + a.Value + "%")));
	}
}
