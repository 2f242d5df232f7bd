using UnityEngine;
using System.Collections;

public partial class SpecialEventRegisterState : GameState
{
    private static SpecialEventRegisterState instance = null;

	private const string uiScreenName = "SpecialEventRegisterMenu"; 
	// reference to the ui screen on the state
	private static UISpecialEventRegisterScreen _uiScreen = null;
	//The root "state" object
	private static GameObject _stateObj = null;
	//The root "screen" object
	private static GameObject _screenObj = null;

	
	/// <summary>
	/// Routing key shared with the terms screen. The recognised values are "ok", "fb_main",
	/// "fb_s_e_2" and "fb_gmap".
	/// </summary>
	public static string continueAction = "ok";

	private enum KBFocus
	{
		NONE,
		NAME,
		EMAIL
	}
	
	private static KBFocus kbFocus;
	private static TouchScreenKeyboard keyboard;
	private static string invisText;
	private static bool invisTextField;

	
	// state methods
	// called when a user touches the next button, to send them to another screen
	public static void OnFBBtn(ITouchable sender)
	{
		_uiScreen.SetTransitionFade(true); // doing this keeps the interface from updating w/user input
		// and registers the fadein/fadeout callbacks from the screen
		// (because setting false again)
		// to set us up for fade-in and fade-out transitions. (asynchronous)
		string version = "";
		// Finds the last digit in the OS string, then takes the text from just after "iPhone OS "
		// up to that digit, excluding it. An OS string without "iPhone OS " leaves it empty.
		int minor = SystemInfo.operatingSystem.LastIndexOfAny(new char[]{'0', '1',
		'2', '3', '4', '5', '6', '7', '8', '9'});
		int start = SystemInfo.operatingSystem.Substring(0, minor).LastIndexOf("iPhone OS ") + "iPhone OS ".Length;
		version = SystemInfo.operatingSystem.Contains("iPhone OS ") ? SystemInfo.operatingSystem.Substring(start, minor - start) : "";
		
		// Only the major part before the first "." is compared. For example, "iPhone OS 5.1.1"
		// gives "5.1.", which reduces to 5. An empty version shows the login; another version
		// with no "." makes Insert throw.
		if(version != "" && float.Parse(version.Insert(version.IndexOf("."), "%").Split('%')[0]) < 6f)
		{
			Debug.Log("openssl");
			// Below version 6 the page is opened in the browser; from 6 up, the in-app login is
			// shown.
			BadvertisingObject.instance.BadvertisingOpenURL(string.Empty, GameConfig.FACEBOOK_PAGE);
			instance.Destroy();
		}
		else
		{
			_uiScreen.showFBLogin();			
		}
	}
	
	public static void OnOKBtn(ITouchable sender)
	{
		_uiScreen.SetTransitionFade(true); // doing this keeps the interface from updating w/user input
		// and registers the fadein/fadeout callbacks from the screen
		// (because setting false again)
		// to set us up for fade-in and fade-out transitions. (asynchronous)
		string name = _uiScreen.NameFieldText.Trim();
		string email = _uiScreen.EmailFieldText.Trim();
		string errorMessage = "";
		
		// do validation!
		// switch on name/email textFields to see which ones have been filled out
		if(name == "" && email == ""){
			errorMessage = "Please enter your name and email address.\n Email address is needed for co-op giveaways.";
		}
		else if(name != "" && email == ""){
			errorMessage = "Please enter your email address.\n It's needed for co-op giveaways.";
		}
		else if(name == "" && email != ""){
			if(!FormValidationUtils.IsValidEmail(email))
				errorMessage = "The email address you entered is invalid.\n Please enter your name and a valid email address.";
			else			
				errorMessage = "Please enter your name. Email address is needed for co-op giveaways.";
		}
		else if(name != "" && email != ""){
			if(!FormValidationUtils.IsValidEmail(email))
				errorMessage = "Please enter a valid an email address.\n It's needed for co-op giveaways.";
		}
		// if the email field is invalid
		if(errorMessage != "")
		{
			Debug.Log(errorMessage);
		    _uiScreen.showErrorMessage(errorMessage);
		}
		else
		{
			//  Tell the server
			bool isSpecialEvent = true;
			bool isFB = false;
			
			// The Facebook flag is set only for the "fb_s_e_2" and "fb_main" routes.
			if((continueAction == "fb_s_e_2") || (continueAction == "fb_main")){
				isFB = true;
			}
			RBSpecialEventAPI.addRegisteredUser(name, email, onSpecialEventRegistrationComplete, isSpecialEvent, isFB);
			
		}
	}
	
	// called when a user touches the 'no thanks' button, so they won't be asked to login again
	public static void OnLaterBtn(ITouchable sender)
	{
		// set a flag stating that we want to save that the user (device) has gone through this registration screen
		RBSpecialEventAPI.registrationDone = true;
		// Saved before routing, so the screen is not offered again even if navigation leaves this
		// scene.
		RBSpecialEventAPI.SaveRegistrationDoneStatus();
		if(continueAction == "ok") {
			// pop back to wherever the user last left the screen
			SpecialEventRegisterState.PopMe(sender);
		} else if(continueAction == "fb_main") {
			// go back to the main-menu
			Application.LoadLevel("MainMenu");
		} else if(continueAction == "fb_s_e_2") {
			// show level selection map
			SkyManager.SetGameMode(GameConfig.GetPromoSceneGameMode());
			GameRequestState.GotoMap();
		} else if(continueAction == "fb_gmap") {
			// show level selection map
			GameRequestState.GotoMap();
		}
		
		// Cleared after routing, so pressing again before a new value is set matches no route.
		continueAction = "";
	}
	
	public static void OnNameFieldTouched(ITouchable sender)
	{
		kbFocus = KBFocus.NAME;
		// Mobile platforms use the native keyboard; other platforms fall back to the invisible
		// OnGUI text field.
		if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
			// The field is updated only when the keyboard reports that text was received.
			StandardNativeKeyboardWrapper.Open(_uiScreen.NameFieldText.Trim(), delegate(Hashtable response) {
				if(StandardNativeKeyboardWrapper.OnTextReceived(response))
				{
					_uiScreen.NameFieldText = StandardNativeKeyboardWrapper.EnteredText;
				}
			});
		} else {
			invisText = _uiScreen.NameFieldText;
			invisTextField = true;
		}

	}
	
	public static void OnEmailFieldTouched(ITouchable sender)
	{
		kbFocus = KBFocus.EMAIL;
		if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
			StandardNativeKeyboardWrapper.Open(_uiScreen.EmailFieldText.Trim(), delegate(Hashtable response) {
				if(StandardNativeKeyboardWrapper.OnTextReceived(response))
				{
					_uiScreen.EmailFieldText = StandardNativeKeyboardWrapper.EnteredText;
				}
			});
		} else {
			invisText = _uiScreen.EmailFieldText;
			invisTextField = true;
		}
	}
	
	public void Destroy() { Destroy(_uiScreen);  }
	
	// "static callbacks"
	public static void PushMe (ITouchable sender)
	{
		// Something bad, uninitialized
		if ( instance == null )
		{
			// The first call both loads and pushes the new instance. Later calls only push it.
			instance = new SpecialEventRegisterState();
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

	/// <summary>
	/// Runs every frame while the fallback field is active: it tweens the panel up 400 units from
	/// where it rests (y 0) and adds this frame's typed characters to the fallback text, which goes
	/// into the focused field.
	/// </summary>
	public void Update()
	{
		if(instance != null)
		{
			if(invisTextField){
				if(_stateObj.transform.localPosition.y == 0)
					_stateObj.TweenPosition(0.3f, new Vector3(_stateObj.transform.localPosition.x, _stateObj.transform.localPosition.y+400, _stateObj.transform.localPosition.z));
				invisText += Input.inputString;
				switch(kbFocus){
				case KBFocus.NONE:
					_uiScreen.NameFieldText = "";
					break;
				case KBFocus.NAME:
					_uiScreen.NameFieldText = invisText;
					break;
				case KBFocus.EMAIL:
					_uiScreen.EmailFieldText = invisText;
					break;
				}
			}else{
				invisText = "";
			}
		}
	}
	/// <summary>
	/// The fallback field is drawn only while invisTextField is set.
	/// </summary>
	private void OnGUI(){
		if(invisTextField){
			invisText = GUI.TextField(new Rect(0,0,100,40), invisText);		
		}
	}
	
	public override void OnDestroy() {
		base.OnDestroy();
		Destroy (_screenObj);
	}
	public void OnLoad( GameObject obj ) {
		_stateObj = obj;
		// The screen prefab is instantiated separately from the state object and destroyed in
		// OnDestroy.
		_screenObj = (GameObject)Instantiate(Resources.Load("MainMenuSERegister", typeof(GameObject)));
		_screenObj.name = "SpecialEventRegisterMenu";
		
		_uiScreen = _screenObj.GetComponentInChildren<UISpecialEventRegisterScreen>();
		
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
