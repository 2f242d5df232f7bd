using UnityEngine;

public class TalkingHeadState : GameState
{
    private static TalkingHeadState instance = null;

	private const string uiScreenName = "TalkingHeadMenu"; 
	// reference to the ui screen on the state
	private static UITalkingHeadScreen _uiScreen = null;
	//The root "state" object
	private static GameObject _stateObj = null;
	//The root "screen" object
	private static GameObject _screenObj = null;
	/// <summary>
	/// Must be set through the Game property before OnLoad, which reads stars, rank and bonus from
	/// it.
	/// </summary>
	private static RBGame game = null;
	private static ScoreManager gameScoremanager = null;
			

// getters/setters
	public static RBGame Game 
	{
		set {game = value; gameScoremanager = value.GetComponent<ScoreManager>();}
	}
	
public enum Context
	{
		NONE,
		RANK,
		ACHIEVEMENT,
		HIGHSCORE
	}
	
	
	/// <summary>
	/// Only OnLoad's achievement branch sets this. The score and rank panels leave NONE, so
	/// EvaluateNextMsg just pops.
	/// </summary>
	Context context = Context.NONE;
	private UIToolKitLoader m_StateUIToolkitLoader = null;
	
	public void Destroy() { Destroy(_uiScreen);  }
	
	// "static"
	public static void PushMe(ITouchable sender)
	{
		// Something bad, uninitialized
		if ( instance == null )
		{
			// The first call both loads and pushes the new instance. Later calls only push it.
			instance = new TalkingHeadState();
			StateMachine.Instance.LoadState(instance);
		}
		
		StateMachine.Instance.PushState( instance);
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
		Destroy (m_StateUIToolkitLoader);
	
	}
	
	/// <summary>
	/// Callback from the screen animation. The message flow starts only if the subscreen is a
	/// talking head screen.
	/// </summary>
	private void StartAnimation(UISubscreen subscreen)
	{
		_uiScreen = (UITalkingHeadScreen)subscreen;
		if(_uiScreen != null)
		{
			EvaluateNextMsg();
		}
		
	}
	
	private void LoadToolkits()
	{
		// Create a UIToolKitLoader and assign a UIToolKit Path
		m_StateUIToolkitLoader = gameObject.AddComponent<UIToolKitLoader>();
		
		// Load !
		m_StateUIToolkitLoader.loadToolKit( AssetDefinitions.SPECIALEVENT_MENU_BUNDLE_PATH, 
			AssetDefinitions.SPECIALEVENT_MENU_PATH,
			OnLoad);
	}
	// load functions
	public void OnLoad(GameObject obj)
	{
		_stateObj = obj;
		_screenObj = (GameObject)Instantiate(Resources.Load("MainMenuTalkingHead", typeof(GameObject)));
		_screenObj.name = "DialogBox TalkingHead";
		_uiScreen = _screenObj.GetComponentInChildren<UITalkingHeadScreen>();
		
		if(_uiScreen == null)
		{
			Debug.Log("Error - The special event terms of use screen was not loaded correctly");
			return;
		}
		
		// Panel choice: 6 for beating both the score and the rank, 4 for the score only, 5 for the
		// rank only, 1 otherwise. A missing highScoreToBeat defaults to 999999, and a missing rank
		// key reads as 0.
		if( PlayerPrefs.GetInt("currentHighScore") > PlayerPrefs.GetInt("highScoreToBeat", 999999) && PlayerPrefs.GetInt("highScoreRanking") > PlayerPrefs.GetInt("highScoreRankingToBeat") ){
			Debug.Log("scored highest and highest ranked in context");
			_uiScreen.setActivePanel(6);
		}
		else if( PlayerPrefs.GetInt("currentHighScore") > PlayerPrefs.GetInt("highScoreToBeat", 999999) ){
			Debug.Log("scored highest in context");
			_uiScreen.setActivePanel(4);
		}
		else if( PlayerPrefs.GetInt("highScoreRanking") > PlayerPrefs.GetInt("highScoreRankingToBeat") ){
			Debug.Log("highest ranking in context");
			_uiScreen.setActivePanel(5);
		}
		else
		{
			Debug.Log("achievement unlocked");
			context = Context.ACHIEVEMENT;
			_uiScreen.setActivePanel(1);
		}
		
		_uiScreen.attachSubscreenAnimation(StartAnimation);
		_uiScreen.serAchievementToHighscoreDisplay("" + (game.GetTotalStarsUnlocked()) );
		_uiScreen.setRankToHighscoreDisplay("" + (game.GetCurrentRank())); 
		_uiScreen.setScoreToHighscoreDisplay("" + (game.GetTimeBonusPoints()));  		
		
		if(PlayerProfileManager.CheckIsFacebookUser())
		{
			_uiScreen.enableFacebookButton(true);
		}
		
		if(_uiScreen._continueButton != null)
		{
			Debug.Log("about to call DefineMessageTextDisplay");
			_uiScreen._continueButton.DefineMessageTextDisplay(GameConfig.UIGeneralFontPath);
			_uiScreen._continueButton.attachEndGameQuickComet();
		}
		
		if(_uiScreen._dismissButton != null)
		{
			Debug.Log("about to call DefineMessageTextDisplay");
			_uiScreen._dismissButton.DefineMessageTextDisplay(GameConfig.UIGeneralFontPath);
		}
		
		if(_uiScreen._dialogButton != null)
		{
			Debug.Log("about to call DefineMessageTextDisplay");
			_uiScreen._dialogButton.DefineMessageTextDisplay(GameConfig.UIGeneralFontPath);
		}
	}
	
	// state methods
	
	// called when a user touches the next button, to send them to another screen
	private void OnClickBtn1(ITouchable sender)
	{
		Debug.Log("*****************OnClickBtn1*****************");
		
		_uiScreen.SetTransitionFade(true);
		_uiScreen.hideAllAchievementPanels();
		
		// Shows the next frame while more remain. On the last frame, or when there are no frames,
		// it moves on to the next message.
		if(_uiScreen.getMessageFrameCount() > 0)
		{
			if(_uiScreen.isLastMessageFrame())
			{
				EvaluateNextMsg();
				Debug.Log("about to EvaluateNextMsg");
			}
			else
			{
				_uiScreen.showNextMsg();
				Debug.Log("showing next message");	
			}
		}
		else
		{
		    EvaluateNextMsg();
		}
	}
	

	
	private void OnClickBtn2(ITouchable sender){
		Debug.Log("*****************OnClickBtn2*****************");
		
		_uiScreen.SetTransitionFade(true);
		_uiScreen.hideAllAchievementPanels();
		// Pops first, then loads the achievements state in place of the dialog.
		StateMachine.Instance.PopState(); // for now, to get the achievement screen loaded w/the toolkit
		StateMachine.Instance.LoadState(new AchievementPageState());
		
	}
	
	/// <summary>
	/// Achievements that need saving are shown. When there are none, or in a context other than
	/// achievement or highscore, the dialog closes.
	/// </summary>
	public void EvaluateNextMsg()
	{
		if(context == Context.ACHIEVEMENT)
		{
			Debug.Log("*****************Achievements*****************");
			
			// Run achievement routine within highscore screen.
			if(gameScoremanager.handleAchievements())
			{
				//There are achievements to be saved. They are saved after the scoring animation on the achievements menu.
				_uiScreen.showAchievements();
			}
			else
			{
				PopMe(null);
			}
		}
		else if(context == Context.HIGHSCORE)
		{
			Debug.Log("*****************Highscore*****************");
			
            // The app store redirect happens only when in-app purchases are unavailable. The flags
            // are saved first so the award shows on return.
            if (RBPlatformIAP.Instance.canMakePurchases())
            {
                Debug.Log("not transitioning to iTunes award screen, because platform supports In-Game-Purchases"); 
                // due to a time lag in the startup of In-App Purchase, this may be better to place in the SplashScreen!
                // (as it will sometimes return canMakePurchases() as false when it should return true)
                PopMe(null);
            }
            else
            {
                Debug.Log("transitioning to iTunes with award to be shown later"); 
                // set up these flags to show the award later
                // they are accessed in the SplashScreen
                GameConfig.ShowiTunesTransitionPromo = true;
                GameConfig.ShowiTunesTransitionPromoType = GameConfig.ITUNES_AD_SCREEN_TOPHAT;
                GameConfig.SaveAppData();
                
                // let's go!
                Badvertising.OpenAppStoreToSplashGameConfigURL();
            }
		}
		else
		{
			// done!
			PopMe(null);
		}
	}
	
	public static void FacebookLink (ITouchable sender)
	{
		
	}
	
	public static void TwitterLink (ITouchable sender)
	{
		
	}

	public override YieldInstruction OnAdd() { LoadToolkits(); return null; }
	public override YieldInstruction OnRemove() { Destroy(); return null; }
	public override YieldInstruction OnSuspend() { return null; }
	public override YieldInstruction OnResume() { return null; }
}
