using UnityEngine;

/// <summary>
/// Base for stacked screen states. Each transition returns a YieldInstruction, so the caller can
/// wait for it to finish.
/// </summary>
public abstract class GameState : MonoBehaviour
{
	/// <summary>
	/// setting up behaviors for this activity such as when this gamestate is loaded, for instance, getting ui script from its prefab
	/// called just after Awake()
	/// </summary>
	/// <returns>
	/// The add.
	/// </returns>
	public abstract YieldInstruction OnAdd ();
	
	/// <summary>
	/// Raises the remove event.
	/// </summary>
	/// <returns>
	/// The remove.
	/// </returns>
	public abstract YieldInstruction OnRemove ();
	
	/// <summary>
	/// Raises the suspend event.
	/// </summary>
	/// <returns>
	/// The suspend.
	/// </returns>
	public abstract YieldInstruction OnSuspend ();
	
	/// <summary>
	/// Raises the resume event.
	/// </summary>
	/// <returns>
	/// The resume.
	/// </returns>
	public abstract YieldInstruction OnResume ();
	
	/// <summary>
	/// Public flags that other scripts can set directly.
	/// </summary>
	public bool isTestMode = false;
	public bool isActive = false;	
	/// <summary>
	/// Tracks the state's place in the add, suspend, resume and remove lifecycle.
	/// </summary>
	public enum eGameStateStatus
	{
		STATE_IDLE,
		STATE_ACTIVE,
		STATE_ADDING, // could be added like this?
		STATE_REMOVING, // could be temporary suspended like this?
		STATE_SUSPENDING,
		STATE_RESUMING, 
		/// <summary>
		/// Count of statuses, not a real status.
		/// </summary>
		STATE_COUNT
	}
	
	public eGameStateStatus gameStateStatus;
	
	private static GameObject s_InvisibleObjectContainer = null;
	
	/// <summary>
	/// The main camera's object; screens that overlay the game are put under it.
	/// </summary>
	protected GameObject m_MainCamera
	{
		get { return Camera.main.gameObject; }
	}
	
	/// <summary>
	/// Holds what must not show behind a screen such as the store.
	/// </summary>
	protected GameObject invisibleObjectContainer
	{
		get
		{
			if (s_InvisibleObjectContainer == null)
				s_InvisibleObjectContainer = new GameObject("InvisibleObjectContainer");
			return s_InvisibleObjectContainer;
		}
	}
	
	/// <summary>
	/// Shows or hides the main menu's subscreen panels.
	/// </summary>
	protected void ShowPanels(bool show)
	{
		MainMenuState.SetPanelsActive(show);
	}
	
	public virtual void Awake () {
		
	}
	
	public virtual void Start () {
		
	}	
	
	/// <summary>
	/// Raises the destroy event.
	/// </summary>
	public virtual void OnDestroy () {
		
	}
	
	/// <summary>
	/// Show this state
	/// </summary>
	public virtual void show() { 
		
	}
	
	/// <summary>
	/// Hide this state
	/// </summary>
	public virtual void hide() { 
		
	}
	
	/// <summary>
	/// Virtual hooks; the empty base bodies make overriding optional.
	/// </summary>
	public virtual void reload() { 
		
	}
	
	/// <summary>
	/// Passes a message downward through the state stack; the base does nothing.
	/// </summary>
	public virtual void sendGameMessageDown(string message) { 
		
	}
	
	/// <summary>
	/// Passes a message upward through the state stack; the base does nothing.
	/// </summary>
	public virtual void sendGameMessageUp(string message) { 
		
	}
}
