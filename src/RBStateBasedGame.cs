/*
 * A per-frame state engine built on RBGame. m_States is a list of StateCallbacks, each bundling
 * begin, update and end actions. m_State and m_LastStateChangeTime hold the current state number
 * and when it changed, and SetState has overloads taking a State or a plain int. A camera
 * transition is kept in fields for an animating locator, a final locator, the ease start time and
 * duration, source and target field of view, and an easing function. Derived games override the
 * per-state Begin, End and Update hooks, and GetGameName returns the runtime class name.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

//This class defines a State Engine to be shared by all projects
//Please refer to the implementation notes to use this in your project

public class RBStateBasedGame : RBGame
{
	/// <summary>
	/// One StateCallbacks per state, each holding that state's begin, update and end actions.
	/// </summary>
	protected List<StateCallbacks> m_States;
	/// <summary>
	/// Backed by int, so values convert to the int that SetState(int) and m_State use: Null is 0,
	/// Loading 1, Settings 2, and so on up to Tutorial at 12.
	/// </summary>
	public enum State : int
	{
		Null = 0,
		Loading,
		Settings,
		Intro,
		Playing,
		PhaseTwo,
		PhaseThree,
		PhaseFour,
		Outro,
		SummaryScreen,
		Idle,
		ResetGame,
		Tutorial,
		/// <summary>
		/// An alias equal to Tutorial (12), not a new value. A custom state numbered
		/// LastDefaultState + 1, which is 13, will not clash with a default one.
		/// </summary>
		LastDefaultState = Tutorial,
	}
	
	
	/// <summary>
	/// Stored as an int, so it can hold numbers beyond the named State values, such as 13, passed
	/// through SetState(int).
	/// </summary>
	private int m_State;
	private float m_LastStateChangeTime;

	//camera translation
	private GameObject _leftLimiter;
    private GameObject _rightLimiter;
    private GameObject _topLimiter;
    private GameObject _bottomLimiter;
	
    /// <summary>
    /// A value type, so an entry read from m_States is a copy. Assigning m_States[i].OnBegin does
    /// not compile, so change a state by building a new StateCallbacks and storing it back at that
    /// index.
    /// </summary>
    public struct StateCallbacks
    {
        /// <summary>
        /// Delegate fields default to null when an entry is built without them, and invoking a null
        /// Action throws NullReferenceException.
        /// </summary>
        public System.Action OnBegin;
        public System.Action OnUpdate;
        public System.Action OnEnd;
    }
	

    // ----------------------------------------------------
    //camera transition
    GameObject m_AnimatingLocator;
    /// <summary>
    /// Cleared together with m_AnimatingLocator in TCUseCurrentAsTarget, so the two are reset as a
    /// pair.
    /// </summary>
    string m_FinalLocator; //used only for animating the camera
    float m_EaseStartTime;
    float m_EaseDuration;
    /// <summary>
    /// Source and target field of view for the transition. TransitionCameraFOVTo and
    /// TransitionCameraLookAt each take a target fov argument.
    /// </summary>
    float m_EaseSourceFOV;
    float m_EaseTargetFOV;
    /// <summary>
    /// A float-to-float function. TCDefault and the Transition methods accept it as easeType, with
    /// null as the default argument.
    /// </summary>
    System.Func<float, float> m_EaseType;

    // ----------------------------------------------------
    public void SetState(int state)
    {
    }

    // ----------------------------------------------------
    public override void OnLoadFinished()
    {
    }

    // ----------------------------------------------------
    public void SetState(State state)
    {
    }

    // ----------------------------------------------------
    public void SetStateAndUpdate(int state)
    {
    }
	
    // ----------------------------------------------------
    protected virtual void PopulateStates()
    {	
	}

    // ----------------------------------------------------
    protected override void OnStart()
    {
    }

    // ----------------------------------------------------
    protected override void OnResetGame()
    {
    }

    // ----------------------------------------------------
    public virtual void RetryGame()
    {
    }

    // ----------------------------------------------------
    private void EvaluateTransition()
    {
    }

    // ----------------------------------------------------
    public void LimitCamera()
    {
    }

    // ----------------------------------------------------
    protected virtual void onCameraLimited()
    {
    }

    // ----------------------------------------------------
    // WARNING: IF YOU OVERRODE ONTOUCHDRAG YOU ARE GOING TO 
    // STOP TRANSITIONING THE CAMERA AS WELL!!!
    private void UpdateCameraTransition()
    {
    }

    // ----------------------------------------------------
    public void StopCameraTransition()
    {
    }

    // ----------------------------------------------------
    public void SetCamera(string locator)
    {
    }

    // ----------------------------------------------------
    public void SetCameraAndAnimate(string locator, 
								    string finalLocator,
								    string animationName = null)
    {
    }

    // ----------------------------------------------------
    private void TCUseCurrentAsSource()
    {
    }

    /// <summary>
    /// Ends any running locator animation. It despawns the animating locator through its Spawnable
    /// component, then clears both locator fields, so a later call finds m_AnimatingLocator null
    /// and skips the block.
    /// </summary>
    private void TCUseCurrentAsTarget()
    {

        // If TCUseLocatorAsTarget was called earlier, a transitioning
        // game object will be detached and set invisible. (so it stands
        // still in the scene)
        if (m_AnimatingLocator)
        {
            // GetComponent returns null when the object has no Spawnable, and the Despawn call on
            // the next line would then throw. The animating locator has to carry a Spawnable
            // component.
            Spawnable objectScript = m_AnimatingLocator.GetComponent<Spawnable>();
            objectScript.Despawn();
            // Cleared after Despawn, so a second call does not despawn the same object again.
            m_AnimatingLocator = null;
            m_FinalLocator = "";
        }
    }

    // ---------------------------------------------------
    protected virtual void TCUseLocatorAsTarget(string locator)
    {
    }

    // ----------------------------------------------------
    private void TCDefault(float duration = 1, Func<float, float> easeType = null)
    {
    }   

    // ----------------------------------------------------
    public virtual void TransitionCameraTo(string locator, float duration = -1, Func<float, float> easeType = null)
    {
    }

    // ----------------------------------------------------
    public virtual void TransitionCameraFOVTo(string locator, float fov, float duration = -1, Func<float, float> easeType = null)
    {
    }

    // ----------------------------------------------------
    public virtual void TransitionCameraLookAt(Vector3 lookAt, float fov, float duration = 1, Func<float, float> easeType = null)
    {
    }

    // ----------------------------------------------------
    public void CameraLookAt(Vector3 lookAt, float lerp = 1)
    {
    }

    // ----------------------------------------------------
    protected virtual void OnIdleBegin() { }
	/// <summary>
	/// Every non-Null State value has a Begin, End and Update trio below, twelve trios in all, each
	/// named after its state.
	/// </summary>
	protected virtual void OnIdleEnd() { }	//*** Call base last
	protected virtual void OnIdleUpdate() { }
	
    // ----------------------------------------------------
    protected virtual void OnResetBegin() { }
	/// <summary>
	/// The Reset hooks pair with State.ResetGame (11). This is the only trio whose name differs
	/// from its State value.
	/// </summary>
	protected virtual void OnResetEnd() { }	//*** Call base last
	protected virtual void OnResetUpdate() { }
	
    // ----------------------------------------------------
    protected virtual void OnTutorialBegin() { }
	protected virtual void OnTutorialEnd() { }	//*** Call base last
	protected virtual void OnTutorialUpdate() { }
	
    // ----------------------------------------------------
    protected virtual void OnLoadingBegin() { }
	protected virtual void OnLoadingEnd() { }	//*** Call base last
	protected virtual void OnLoadingUpdate() { }

    // ----------------------------------------------------
    protected virtual void OnSettingsBegin() { }
	protected virtual void OnSettingsEnd() { }	//*** Call base last
	protected virtual void OnSettingsUpdate() { }

    // ----------------------------------------------------
    protected virtual void OnIntroBegin() { }
	protected virtual void OnIntroEnd() { }	//*** Call base last
	protected virtual void OnIntroUpdate() { }
	
    // ----------------------------------------------------
    protected virtual void OnPlayingBegin() { }
	/// <summary>
	/// Playing and PhaseTwo through PhaseFour form four consecutive play phases, State values 4
	/// through 7.
	/// </summary>
	protected virtual void OnPlayingEnd() { }	//*** Call base last
	protected virtual void OnPlayingUpdate() { }
	
    // ----------------------------------------------------
    protected virtual void OnPhaseTwoBegin() { }
	protected virtual void OnPhaseTwoEnd() { }	//*** Call base last
	protected virtual void OnPhaseTwoUpdate() { }

	// ----------------------------------------------------
    protected virtual void OnPhaseThreeBegin() { }
	protected virtual void OnPhaseThreeEnd() { }	//*** Call base last
	protected virtual void OnPhaseThreeUpdate() { }

	// ----------------------------------------------------
    protected virtual void OnPhaseFourBegin() { }
	protected virtual void OnPhaseFourEnd() { }	//*** Call base last
	protected virtual void OnPhaseFourUpdate() { }


    // ----------------------------------------------------
    protected virtual void OnOutroBegin() { }
	protected virtual void OnOutroEnd() { }	//*** Call base last
	protected virtual void OnOutroUpdate() { }
	
	//-----------------------------------------------------
	 protected virtual void OnSummaryScreenBegin() { }
	/// <summary>
	/// SummaryScreen is State 9, the last value before Idle (10), ResetGame (11) and Tutorial (12).
	/// </summary>
	protected virtual void OnSummaryScreenEnd() { }	//*** Call base last
	protected virtual void OnSummaryScreenUpdate() { }

    // ----------------------------------------------------
    protected void OnStateBegin()
    {
    }

    // ----------------------------------------------------
    protected void OnStateEnd()
    {
    }

    // ----------------------------------------------------
    protected override void OnUpdate()
    {
    }

    // ----------------------------------------------------
    public override string GetGameName() { return GetType().Name; }
    /// <summary>
    /// Returns the static RBGame.levelOverride, which starts null. Every RBStateBasedGame therefore
    /// reports the same level name, and it stays null until something assigns it.
    /// </summary>
    public override string GetLevelName() { return levelOverride; }
}
