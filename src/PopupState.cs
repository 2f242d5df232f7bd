/*
 * Shows a popup menu as a game state. Awake clones the popup prefab under the main camera and
 * finds its UIPopupScreen. Static helpers start notification or yes/no dialog coroutines, and the
 * two buttons answer with the stored yes or no action.
 */
using UnityEngine;
using System;

public partial class PopupState : GameState
{
	private static PopupState instance = null;
	
	private static UIPopupScreen _popupScreen;
	
	private static GameObject obj = null;
	private static GameObject _PopupMenu = null;
	
	/// <summary>
	/// ClearEvents removes all subscribers at once.
	/// </summary>
	public event Action<UISubscreen> onInitDone;
	
	public override void Awake()
	{
		base.Awake();
		instance = this;
		
		obj = (GameObject)GameObject.Instantiate(Resources.Load("MainMenuPopupMenu", typeof(GameObject)));
		obj.name = "PopupMenu";
		obj.transform.parent = m_MainCamera.transform;
		_PopupMenu = obj;
		StartCoroutine(onLoadPopupMenu(obj));
	}
	
	public override void OnDestroy() {
		base.OnDestroy();
		// The prefab clone is destroyed together with the state.
		Destroy(_PopupMenu);
	}
	
	public void OnLoadPopupMenu(GameObject obj) {
		_popupScreen = obj.GetComponentInChildren<UIPopupScreen>();
		
		if(_popupScreen == null)
		{
			Debug.Log("Error - the pause scren was not loaded correctly");
			return;
		}
	}
	
	public void ClearEvents() {
		onInitDone = null;
	}
	
	/// <summary>
	/// Close the popup and run its yes or no action; popup variants override these to handle the
	/// two buttons.
	/// </summary>
	public virtual void onTouchButton1(UIButton sender) {
		Answer(m_OnYes);
	}
	
	public virtual void onTouchButton2(UIButton sender) {
		Answer(m_OnNo);
	}
	
	// callbacks
	public static void PushMe(ITouchable sender)
	{
		// Something bad
		if ( instance == null )
		{
			StateMachine.Instance.LoadState( new PopupState() );
			return;
		}
		
		StateMachine.Instance.PushState( instance );
	}
	
	public static void PopMe(ITouchable sender)
	{
		StateMachine.Instance.PopState();
	}
	
	public static void CreateAndPushNotification(string title, string text, bool lightTheme = false) {
		// Runs on LoadManager, since a static method has no popup instance to host the coroutine.
		LoadManager.Instance.StartCoroutine(PopupStateNotification(title, text, lightTheme));
	}
	
	public static void CreateAndPushDialog(string title, string text, bool lightTheme, Action onYes = null, Action onNo = null) {
		LoadManager.Instance.StartCoroutine(PopupStateConfirm(title, text, lightTheme, onYes, onNo));
	}

	public override YieldInstruction OnAdd() { return null; }
	public override YieldInstruction OnRemove() { return null; }
	public override YieldInstruction OnSuspend() { return null; }
	public override YieldInstruction OnResume() { return null; }
}
