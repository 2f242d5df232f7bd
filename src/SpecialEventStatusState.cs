using UnityEngine;

/// <summary>
/// Special event status screen. Its button handlers are empty.
/// </summary>
public class SpecialEventStatusState : GameState
{
    private static SpecialEventStatusState instance = null;

	private const string uiScreenName = "SpecialEventStatusMenu"; 
	// reference to the ui screen on the state
	private static UISpecialEventStatusScreen _uiScreen = null;
	//The root "state" object
	private static GameObject _stateObj = null;
	//The root "screen" object
	private static GameObject _screenObj = null;

	// called when a user touches the play (again) button
	public static void OnPlayAgainBtn(ITouchable sender)
	{
	}
	
	// called when a user touches the Register button
	public static void OnRegisterStateBtn(ITouchable sender)
	{
	}
	
	/// <summary>
	/// Destroys the screen component only, not _screenObj.
	/// </summary>
	public void Destroy() { Destroy(_uiScreen);  }
	
	// "static callbacks"
	public static void PushMe (ITouchable sender)
	{
		// Something bad, uninitialized
		if ( instance == null )
		{
			// The first call both loads and pushes the new instance. Later calls only push it.
			instance = new SpecialEventStatusState();
			StateMachine.Instance.LoadState(instance);
		}
		
		StateMachine.Instance.PushState(instance);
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
	/// Keeps the state root and creates the status screen from its prefab.
	/// </summary>
	public void OnLoad( GameObject obj ) {
		_stateObj = obj;
		_screenObj = (GameObject)Instantiate(Resources.Load("MainMenuSEStatus", typeof(GameObject)));
		_screenObj.name = "SpecialEventStatusMenu";
		
		_uiScreen = _screenObj.GetComponentInChildren<UISpecialEventStatusScreen>();
		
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
