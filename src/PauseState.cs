/*
 * Shows the pause menu as a game state. Awake hides the panels, clones the pause menu prefab under
 * the main camera and finds its UIPauseScreen in a coroutine. The buttons restart the current game
 * request, resume, or leave for the map, the how-to-play request or the main menu, clearing the
 * game mode first. Removing the state destroys the menu and hides the panels.
 */
using UnityEngine;
using System.Collections;

public class PauseState : GameState
{
	/// <summary>
	/// Set in Awake; PushMe pushes it again, and the static handlers call through it, so Awake must
	/// have run before they are used.
	/// </summary>
	private static PauseState instance = null;
	
	private static UIPauseScreen _pauseScreen;
	
	private static GameObject obj = null;
	private static GameObject _PauseMenu = null;
	
	public void Destroy() { Destroy(_PauseMenu); ShowPanels(false);}
	
	// callbacks
	public static void PushMe(ITouchable sender)
	{
		// Something bad
		if ( instance == null )
		{
			StateMachine.Instance.LoadState( new PauseState() );
			return;
		}
		
		StateMachine.Instance.PushState( instance );
	}
	
	public static void PopMe(ITouchable sender)
	{
		StateMachine.Instance.PopState();
	}
	
	#region unity callback
	
	public override void Awake()
	{
		base.Awake();
		instance = this;
		
		Debug.Log("www WSW Checking Call 6.");
		ShowPanels(false);
		
		obj = (GameObject)GameObject.Instantiate(Resources.Load("MainMenuPauseMenu", typeof(GameObject)));
		obj.name = "PauseMenu";
		_PauseMenu = obj;
		obj.transform.parent = m_MainCamera.transform;
        // The string overload finds the onLoadPauseMenu iterator by name, so the string and the
        // method name must match.
        StartCoroutine("onLoadPauseMenu", obj);
	}
	
	public override void OnDestroy() {
		base.OnDestroy();
	}
	
	public void OnLoadPauseMenu(GameObject obj) {
		_pauseScreen = obj.GetComponentInChildren<UIPauseScreen>();
		
		if(_pauseScreen == null)
		{
			Debug.Log("Error - the pause scren was not loaded correctly");
			return;
		}
	}
	
	IEnumerator onLoadPauseMenu(GameObject obj)
	{
		OnLoadPauseMenu(obj);
		yield break;
	}
	
	/// <summary>
	/// Puts back what the pause changed; the pause leaves the sound as it was.
	/// </summary>
	private void _RestoreSound()
	{
	}
	
	public void attachFullscreenShade()
	{
	}
	
	public void detachFullscreenShade()
	{
	}
	
	public void onTouchReset(ITouchable sender)
	{
		// Restarts play by loading a new request state built from the current game request.
		StateMachine.Instance.LoadState(new GameRequestState(RBGamePlayCOMMON.GetInstance().getGameRequest()));
	}
	
	public void onTouchCancel(ITouchable sender)
	{
		StateMachine.Instance.PopState();
	}
	
	public static void OnTouchLvlSelect(ITouchable sender) {
		instance._RestoreSound();
		instance.detachFullscreenShade();
		
		GameConfig.SetGameMode(null);
		GameRequestState.GotoMap();
		
	}
	
	public void onTouchHowToPlay(ITouchable sender)
	{
		instance._RestoreSound();
		instance.detachFullscreenShade();
		
		GameConfig.SetGameMode(null);
		StateMachine.Instance.LoadState(new GameRequestState(RBGamePlayCOMMON.GetInstance().getGameRequestHowToPlay()));
	}
	
	public void onTouchMenu(ITouchable sender)
	{
		instance._RestoreSound();
		instance.detachFullscreenShade();
		
		GameConfig.SetGameMode(null);
		StateMachine.Instance.LoadState(MainMenuState.Instance);
	}
	
	public static void OnMusicSliderChanged(UISlider sender, float sliderValue)
	{
			// Music volume is 85% of the slider: a full slider of 1 gives 0.85.
			SoundEngine.Instance.MusicVolume = sliderValue * .85f;
	}
	
	public static void OnSFXSliderChanged(UISlider sender, float sliderValue)
	{
			// SFX volume scales the slider up to the engine's maximum.
			SoundEngine.Instance.SFXVolume = sliderValue * SoundEngine.Instance.MaxSFXValue;
	}
	
	#endregion

	public override YieldInstruction OnAdd() { return null; }
	public override YieldInstruction OnRemove() { Destroy(); return null; }
	public override YieldInstruction OnSuspend() { return null; }
	public override YieldInstruction OnResume() { return null; }
}
