using UnityEngine;
    
public class SceneBasedState : GameState
{
	// Object referencing game logic and context objects
	private EnvironmentManager _environmentManager = null;
	
	private GameObject m_GameInstance = null;
	
	private GameObject m_ResourceObject = null;
	
	private GameObject m_MainCamera = null;
	
	public SceneBasedState()
	{
	}
	
	/// <summary>
	/// Adds a SkyManager to the game mode object if it has none, so StartGame always has a target.
	/// </summary>
	public void OnLoadComplete( GameObject obj )
	{
		SkyManager gameMode = GameConfig.GetGameMode().GetComponentInHierarchy<SkyManager>();

		if(gameMode == null)
			gameMode = GameConfig.GetGameMode().gameObject.AddComponent<SkyManager>();

		gameMode.StartGame(m_GameInstance);

		Debug.Log("EnvMgr is loaded; comes from GameRequestState");
		Debug.Log("Complete Game Instance Load");
	}
	
	/// <summary>
	/// With no game mode, or a mode whose name lacks the in-game marker, an empty game object with
	/// a SkyManager is created. Only in-game modes use the clone of the loaded resource as the game.
	/// </summary>
	public void onResourceLoad(GameObject resourceObject)
	{
		m_ResourceObject = (GameObject)Instantiate(resourceObject);
		Debug.Log("onResourceLoad");

		if(GameConfig.GetGameMode() == null) {
			m_GameInstance = new GameObject(GameConfig.GAME_NAME + "_INGAME");
			m_GameInstance.AddComponent<SkyManager>();
		}
		else {
			if(GameConfig.GetGameMode().Contains(SkyManager.GAME_MODE_NAME_INGAME))
			{
				if(m_ResourceObject != null)
				{
				m_GameInstance = m_ResourceObject;
				SkyManager gameMode = m_GameInstance.GetComponentInHierarchy<SkyManager>();
				gameMode.StartGame(m_GameInstance);
				}
			}
			else
			{
				Debug.Log("why arent you coming in the right place right now????");
				m_GameInstance = new GameObject(GameConfig.GAME_NAME + "_INGAME");
				m_GameInstance.AddComponent<SkyManager>();
			}
		}
	}
	
	protected virtual void CreateMainCamera()
	{
	}
	
	protected virtual void DestroyMainCamera()
	{
	}

	public override YieldInstruction OnAdd() { return null; }
	public override YieldInstruction OnRemove() { Destroy(m_ResourceObject); Destroy(m_GameInstance); return null; }
	public override YieldInstruction OnSuspend() { return null; }
	public override YieldInstruction OnResume() { return null; }
}
