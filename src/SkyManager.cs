using UnityEngine;

/// <summary>
/// Sits on a game instance and starts the game in it.
/// </summary>
public class SkyManager : MonoBehaviour
{
	public const string GAME_MODE_NAME_INGAME = "_INGAME";
	public const string GAME_MODE_INGAME_BALCONYSHOT = "BALCONYSHOT_INGAME";
	public const string GAME_MODE_INGAME_TRICKSHOT = "TRICKSHOT_INGAME";
	public const string GAME_MODE_INGAME_FREESTYLE = "FREESTYLE_INGAME";
	public const string GAME_MODE_INGAME_SPECIALEVENT = "SPECIALEVENT_INGAME";

	/// <summary>
	/// The game component of the instance last started, if it holds one.
	/// </summary>
	public RBGame game;

	public static void SetGameMode(string mode)
	{
		GameConfig.SetGameMode(mode);
	}

	public void StartGame(GameObject instance)
	{
		game = instance.GetComponentInHierarchy<RBGame>();
		if (game != null)
			game.OnGameStart();
		Debug.Log("SkyManager started " + instance.name);
	}
}
