using UnityEngine;

/// <summary>
/// What the game modes share: the game mode and the game request made for it.
/// </summary>
public class RBGamePlayCOMMON
{
	/// <summary>
	/// The in-game view to load, and whether it is played as how-to-play.
	/// </summary>
	public class GameRequest
	{
		public string view;
		public bool howToPlay;

		public GameRequest(string view, bool howToPlay)
		{
			this.view = view;
			this.howToPlay = howToPlay;
		}
	}

	public static GameObject gameMode = null;

	private static RBGamePlayCOMMON instance = new RBGamePlayCOMMON();
	private static GameRequest m_Request = null;

	public static RBGamePlayCOMMON GetInstance()
	{
		return instance;
	}

	/// <summary>
	/// Loads what the game saved.
	/// </summary>
	public static void LoadData()
	{
		GameConfig.Load();
	}

	public static void StartGameRequest()
	{
		m_Request = new GameRequest(gameMode.name, false);
		StateMachine.Instance.LoadState(new GameRequestState(m_Request));
	}

	public GameRequest getGameRequest()
	{
		return m_Request;
	}

	public GameRequest getGameRequestHowToPlay()
	{
		return new GameRequest(m_Request.view, true);
	}
}
