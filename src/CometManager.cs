using UnityEngine;

public static class CometManager
{
	/// <summary>
	/// Adds comets to the player's pool and returns the new count.
	/// </summary>
	public static int AddPurchasedComets(int count)
	{
		int pool = PlayerProfileManager.PlayerCometPool() + count;
		PlayerPrefs.SetInt(PlayerProfileManager.COMET_POOL_KEY, pool);
		return pool;
	}
}
