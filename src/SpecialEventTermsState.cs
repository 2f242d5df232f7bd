using UnityEngine;

public class SpecialEventTermsState : GameState
{
    private static SpecialEventTermsState instance = null;

	private const string uiScreenName = "SpecialEventTermsMenu"; 
	// reference to the ui screen on the state
	private static UISpecialEventTermsScreen _uiScreen = null;
	//The root "state" object
	private static GameObject _stateObj = null;
	//The root "screen" object
	private static GameObject _screenObj = null;
	
	
	//  callbacks
	// called when a user touches the "OK" button, to go to the next event screen
	public static void OnOKBtn(ITouchable sender)
	{
		_uiScreen.SetTransitionFade(true); // doing this keeps the interface from updating w/user input
		// and registers the fadein/fadeout callbacks from the screen
		// (because setting false again)
		// to set us up for fade-in and fade-out transitions. (asynchronous)
		
		bool userAcceptsTerms = _uiScreen.UserAcceptsTerms;
		if(userAcceptsTerms)
		{	
			// in the special event case, where you have a valid promo-set
			if(GameConfig.GetPromoSceneGameMode() != null)
			{
				if(SpecialEventRegisterState.continueAction != null && SpecialEventRegisterState.continueAction != ""){
					
					if(SpecialEventRegisterState.continueAction == "fb_gmap"){
						SkyManager.SetGameMode(GameConfig.GetPromoSceneGameMode());
						GameRequestState.GotoMap();
					}else if(SpecialEventRegisterState.continueAction == "fb_main"){
						SkyManager.SetGameMode(GameConfig.GetPromoSceneGameMode());
						Application.LoadLevel("MainMenu");
					}else if(SpecialEventRegisterState.continueAction == "fb_s_e_2"){
						Debug.Log("#######__EDIT: "); 
						if(SpecialEventRegisterState.continueAction != null)
							Debug.Log("SpecialEventRegisterState.continueAction = " + SpecialEventRegisterState.continueAction);
						
						// Clears the actions on the first SMSButtonComponent found, if any, before
						// going to the map.
						SMSButtonComponent fbButton = GameObject.FindObjectOfType(typeof(SMSButtonComponent)) as SMSButtonComponent;
						if(fbButton != null){
							Debug.Log("#######__SMSButtonComponent : "+fbButton.name); 
							fbButton.ClearQuadActions();
						}
						else
						{
							Debug.Log("null found"); 
						}
						SkyManager.SetGameMode(GameConfig.GetPromoSceneGameMode());
						GameRequestState.GotoMap();
					}
				}
			}
			// in the standard case, when the user is charged full-price for the app 
			else
			{
				// Without a promo mode, registration opens next and returns with a plain pop.
				SpecialEventRegisterState.continueAction = "ok";
				SpecialEventRegisterState.PushMe(sender);
			}
		}
		else
		{
		   _uiScreen.showErrorMessage(); // for the non-checked state
		}
	}

	// called when a user touches "cancel" to go back to where they left off on the main menu
	public static void OnCancelBtn(ITouchable sender)
	{
		StateMachine.Instance.PopState();
	}
	
	// called when a user touches the 'read terms of use' button
	public static void OnReadTerms(ITouchable sender)
	{
		Application.OpenURL(GameConfig.SPECIAL_EVENT_TERMS_URL);
	}
	
	public static void OnAcceptTermsToggled(ITouchable sender, bool userAccepts)
	{
		// The next button's state follows the checkbox.
		_uiScreen.GoNextBtnStateBasedOnUserAccept(userAccepts);
	}

	
	public void Destroy() { Destroy(_uiScreen);  }
	
	// "static callbacks"
	public static void PushMe(ITouchable sender)
	{
		Debug.Log("[INCOMPLETE] special event terms of use, pushing");
		
		// Something bad, uninitialized
		if ( instance == null )
		{
			// The first call both loads and pushes the new instance. Later calls only push it.
			instance = new SpecialEventTermsState();
			StateMachine.Instance.LoadState( instance );
		}
		
		StateMachine.Instance.PushState( instance );
	}
	
	public static void PopMe(ITouchable sender)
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
	public void OnLoad( GameObject obj ) {
		_stateObj = obj;
		_screenObj = (GameObject)Instantiate(Resources.Load("MainMenuSETerms", typeof(GameObject)));
		_screenObj.name = "SpecialEventTermsMenu";
		
		_uiScreen = _screenObj.GetComponentInChildren<UISpecialEventTermsScreen>();
		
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
