/*
 * Game state for the user account page. Awake stores the newest instance in a static field, and
 * PushMe relies on it: with no instance it loads a new state through the state machine, and
 * otherwise it pushes the stored one again. PopMe pops whatever state is on top. All four
 * lifecycle hooks return null.
 */
using System.Collections;
using UnityEngine;
using Zenmetor.Localization;

public class UserPageState : GameState
{

	private static UserPageState _instance = null;
	private UIUserAccount _userScreen;

	public override void Awake()
	{
		base.Awake();
		// Overwrites any earlier instance, so PushMe pushes the most recently awoken state.
		_instance = this;
	}

	#region Private Methods

	public void ShowMoreGamesPopup(UISubscreen popupSubscreen)
	{
	}

	public void ShowExpInfoPopup(UISubscreen popupSubscreen)
	{
	}
	
		
	public static void ShowLoginReminder()
	{
	}

	static void SignInFB(UIButton btn)
	{
	}

	static void SignInFBResponse(bool success){
	}

	static void CancelFB(UIButton btn)
	{
	}
	
	public void onTouchYesMoreGames(UIButton sender){
	}
	
	public void onTouchNoMoreGames(UIButton sender){
	}
	
	public void OpenMoreGames()
	{
	}

	public void OnLoadUserPage(GameObject obj)
	{
	}

	#endregion

	#region static methods
	
	public static void PushMe(ITouchable sender)
	{
		if ( _instance == null )
		{
			// With no instance yet, a new state is loaded instead of pushed, and the return skips
			// the push below.
			StateMachine.Instance.LoadState(new UserPageState());
			return;
		}
		StateMachine.Instance.PushState(_instance);
	}
	
	// this will pop the facebook user account screen
	public static void PopMe(ITouchable sender)
	{
		// Pops the top state, whichever it is.
		StateMachine.Instance.PopState();
	}

	static void OpenFacebook()
	{
	}
	
	static void UnlinkFacebook()
	{
		// Does nothing when there is no tracking manager or its Facebook services are unavailable.
		if(TrackingManager.instance == null || !TrackingManager.instance.IsFBServicesAvailable())
			return;
		TrackingManager.instance.FB_RemoveAccount();
	}
	#endregion // static methods

	IEnumerator delayedLoadFBScene()
	{
        // Waits one second of scaled game time before opening the feed dialog.
        yield return new WaitForSeconds(1f);
        SDK.FBUnity.ShowFeedDialog(RuntimeConfig.Get().FBMessage, RuntimeConfig.Get().FBCaption, RuntimeConfig.Get().FBLink, RuntimeConfig.Get().FBImg); ;
		yield break;
	}
	

	public override YieldInstruction OnAdd() { return null; }
	public override YieldInstruction OnRemove() { return null; }
	public override YieldInstruction OnSuspend() { return null; }
	public override YieldInstruction OnResume() { return null; }
}
