using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A game's score keeper, on the game's object; it holds the achievements earned.
/// </summary>
public class ScoreManager : MonoBehaviour
{
	public enum GameType
	{
		STREET_STYLE,
		BALCONY_SHOT,
		TRICK_SHOT
	}

	public class AchievementInfo
	{
		public string name;
		public bool saved;
	}

	public List<AchievementInfo> achievements = new List<AchievementInfo>();

	/// <summary>
	/// True when achievements are waiting to be saved.
	/// </summary>
	public bool handleAchievements()
	{
		return achievements.Exists(a => !a.saved);
	}
}
