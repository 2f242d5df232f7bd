/*
 * Keeps the comet pool, currency and Facebook flag in PlayerPrefs; an unset key reads as 0, so a
 * new player starts with none.
 */
using UnityEngine;

/// <summary>
/// The player's saved stock, kept in PlayerPrefs.
/// </summary>
public static class PlayerProfileManager
{
	public const string COMET_POOL_KEY = "PlayerCometPool";

	public static int PlayerCometPool()
	{
		return PlayerPrefs.GetInt(COMET_POOL_KEY);
	}

	public static int PlayerCurrency
	{
		get { return PlayerPrefs.GetInt("PlayerCurrency"); }
		set { PlayerPrefs.SetInt("PlayerCurrency", value); }
	}

	public static bool CheckIsFacebookUser()
	{
		// Only a stored 1 counts; any other value reads as false.
		return PlayerPrefs.GetInt("IsFacebookUser") == 1;
	}
}
