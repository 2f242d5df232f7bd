using UnityEngine;

/// <summary>
/// This is a boilerplate for each state of the game.
/// </summary>
public class TemplateState : GameState
{
    /// <summary>
    /// Single shared instance; it is created on the first PushMe.
    /// </summary>
    private static TemplateState instance = null;

	private const string uiScreenName = "TemplateMenu"; 
	// reference to the ui screen on the state
	private static UITemplateScreen _uiScreen = null;
	//The root "state" object
	private static GameObject _stateObj = null;
	//The root "screen" object
	private static GameObject _screenObj = null;

	
	/// <summary>
	/// Destroys the screen component only. OnDestroy removes _screenObj.
	/// </summary>
	public void Destroy() { Destroy(_uiScreen);  }
	
	// "static"
	public static void PushMe (ITouchable sender)
	{
		// Something bad, uninitialized
		if ( instance == null )
		{
			// The first call both loads and pushes the new instance. Later calls only push it.
			instance = new TemplateState();
			StateMachine.Instance.LoadState( instance );
		}
		
		StateMachine.Instance.PushState( instance );
	}
	
	public static void PopMe (ITouchable sender)
	{
		StateMachine.Instance.PopState();
	}
	 
	public override void Awake()
	{
		base.Awake();
	}
	public override void OnDestroy() {
		base.OnDestroy();
		Destroy (_screenObj);
	}
	/// <summary>
	/// Keeps the state root and creates the screen from its prefab. The method stops early if the
	/// screen component is missing.
	/// </summary>
	public void OnLoad( GameObject obj ) {
		_stateObj = obj;
		_screenObj = (GameObject)Instantiate(Resources.Load("MainMenuTemplate", typeof(GameObject)));
		_screenObj.name = "TemplateMenu";
		
		_uiScreen = _screenObj.GetComponentInChildren<UITemplateScreen>();
		
		if(_uiScreen == null)
		{
			Debug.Log("Error - The terms screen was not loaded correctly");
			return;
		}
	}

	public override YieldInstruction OnAdd() { OnLoad(gameObject); return null; }
	public override YieldInstruction OnRemove() { Destroy(); return null; }
	public override YieldInstruction OnSuspend() { return null; }
	public override YieldInstruction OnResume() { return null; }
}
