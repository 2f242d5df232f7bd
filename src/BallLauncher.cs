/*
 * Drives the player's shot as a state machine. State runs from Idle through ShotReady, Shooting,
 * PhaseTwo, PhaseThree and BallInAir to Reloading, and each state has virtual Begin, Update, End,
 * TouchStart, TouchDrag and TouchEnd hooks that subclasses such as BLDrag override. SetShotState
 * switches states, and the RBObject touch and update overrides sit above the per-state hooks.
 * Swipe recording, line analysis, firing helpers, shot-type activators and a separate rapid-fire
 * sub-state cover aiming and launching.
 */
using P31RestKit;
using UnityEngine;

public class BallLauncher : RBObject
{
	protected enum RapidFireState
	{
		/// <summary>
		/// This sub-state is separate from State, so rapid fire can step through waiting, aiming
		/// and firing on its own.
		/// </summary>
		WaitingForShot,
		Aiming,
		Firing
	}

	public enum ShotType
	{
		Normal,
		Triple,
		Fire,
		RapidFire,
		Split,
		/// <summary>
		/// Count equals 5, the number of real shot types.
		/// </summary>
		Count
	}

	public enum State
	{
		Idle,
		ShotReady,
		Shooting,
		PhaseTwo,
		PhaseThree,
		BallInAir,
		/// <summary>
		/// Reloading is the last state; there is no Count member here.
		/// </summary>
		Reloading
	}

	/// <summary>
	/// Both ratios are const: a 0.05 error ratio and a 0.15 minimum line length ratio.
	/// </summary>
	private const float m_MaxErrorRatio = 0.05f;

	private const float m_MinLineLengthRatio = 0.15f;

	protected CrossHair m_Crosshair;

	protected BallLauncher.RapidFireState m_RapidFireState;

	private float m_ErrorSqr;

	/// <summary>
	/// An index into the recorded points, kept as an int.
	/// </summary>
	private int m_FinalLinePoint;

	public BallLauncher.State m_ShotState;

	private float m_LastStateChangeTime;

	/// <summary>
	/// Public so other code can read the current ball, but hidden from the inspector.
	/// </summary>
	[HideInInspector]
	public SoccerBall m_SoccerBall;

	public BallLauncher.ShotType m_ShotType;

	public int m_Ammo;

	private bool m_bRecordingSwipe;

	/// <summary>
	/// Protected, so subclasses can hand out ball ids.
	/// </summary>
	protected int m_NextBallID;

	protected bool m_bTrackingShot;

	protected float m_TrackingStartTime;

	/// <summary>
	/// The four public activators switch the launcher to the Triple, Fire, RapidFire or Split shot
	/// types.
	/// </summary>
	public void ActivateTripleShot()
	{
	}
	
	public void ActivateFireShot()
	{
	}
	
	public void ActivateRapidFire()
	{
	}
	
	public void ActivateSplitShot()
	{
	}
	
	public virtual void onCameraLimited()
	{
	}
	
	protected override void OnSpawn()
	{
	}
	
	protected override void OnDespawn()
	{
	}
	
	/// <summary>
	/// Swipe recording is toggled through these virtual methods, so subclasses can change when
	/// points are captured.
	/// </summary>
	protected virtual void EnableRecordingSwipe()
	{
	}
	
	protected virtual void DisableRecordingSwipe()
	{
	}
	
	protected virtual void ClearDragPoints()
	{
	}
	
	protected virtual void ClearSwipe()
	{
	}
	
	/// <summary>
	/// Receives one screen position per call, so a drag builds its swipe one point at a time.
	/// </summary>
	protected virtual void RecordSwipe( Vector2 screenPos )
	{
	}
	
	protected virtual void AnalyzePoints()
	{
	}
	
	protected virtual void DrawLine( Vector2 vScreenPos1, Vector2 vScreenPos2, Color color )
	{
	}
	
	protected virtual void DrawPoints()
	{
	}
	
	protected virtual void DrawLine()
	{
	}
	
	protected virtual void DrawError( Color color )
	{
	}
	
	protected virtual void FindLine()
	{
	}
	
	/// <summary>
	/// This is the public way to change state, and the Begin and End hooks are tied to these
	/// transitions.
	/// </summary>
	public void SetShotState( BallLauncher.State state )
	{
	}
	
	protected void ReleaseSoccerBall()
	{
	}
	
	/// <summary>
	/// The multiplier defaults to 1, so callers that omit it use speed unchanged.
	/// </summary>
	protected void FireSoccerBall( SoccerBall ball, Vector3 fireVector, float speed, float multiplier = 1f )
	{
	}
	
	/// <summary>
	/// The two-argument overload has no compensation parameter; the three-argument one adds a float
	/// compensation.
	/// </summary>
	protected void AddEnglish( SoccerBall ball, Vector3 english )
	{
	}
	
	protected void AddEnglish( SoccerBall ball, Vector3 english, float compensation )
	{
	}
	
	public void OutOfTime()
	{
	}
	
	/// <summary>
	/// This overload takes no ball, while the next one names the ball explicitly; both default
	/// speedFactor to 1.
	/// </summary>
	protected void FireAt( Vector3 target, Vector3 english, float speedFactor = 1f )
	{
	}
	
	protected void FireAt( SoccerBall ball, Vector3 target, Vector3 english, float speedFactor = 1f )
	{
	}
	
	/// <summary>
	/// Both outputs are set to zero, so every caller gets a zero vector and zero speed regardless
	/// of the target.
	/// </summary>
	protected void CalculateFiringSolution( SoccerBall ball, out Vector3 fireVector, out float speed, Vector3 target )
	{
		fireVector = Vector3.zero;
		speed = 0f;
	}
	
	protected virtual void OnIdleUpdate()
	{
	}
	
	protected virtual void OnIdleBegin()
	{
	}
	
	protected virtual void OnIdleEnd()
	{
	}
	
	protected virtual void OnIdleTouchStart( Vector2 screenPos )
	{
	}
	
	protected virtual void OnIdleTouchDrag( Vector2 screenPos )
	{
	}
	
	protected virtual void OnIdleTouchEnd( Vector2 screenPos )
	{
	}
	
	protected virtual void OnShotReadyUpdate()
	{
	}
	
	protected virtual void OnShotReadyBegin()
	{
	}
	
	protected virtual void OnShotReadyEnd()
	{
	}
	
	protected virtual void OnShotReadyTouchStart( Vector2 screenPos )
	{
	}
	
	protected virtual void OnShotReadyTouchDrag( Vector2 screenPos )
	{
	}
	
	protected virtual void OnShotReadyTouchEnd( Vector2 screenPos )
	{
	}
	
	protected virtual void OnShootingUpdate()
	{
	}
	
	protected virtual void OnShootingBegin()
	{
	}
	
	protected virtual void OnShootingEnd()
	{
	}
	
	protected virtual void OnShootingTouchStart( Vector2 screenPos )
	{
	}
	
	protected virtual void OnShootingTouchDrag( Vector2 screenPos )
	{
	}
	
	protected virtual void OnShootingTouchEnd( Vector2 screenPos )
	{
	}
	
	protected virtual void OnPhaseTwoUpdate()
	{
	}
	
	protected virtual void OnPhaseTwoBegin()
	{
	}
	
	protected virtual void OnPhaseTwoEnd()
	{
	}
	
	protected virtual void OnPhaseTwoTouchStart( Vector2 screenPos )
	{
	}
	
	protected virtual void OnPhaseTwoTouchDrag( Vector2 screenPos )
	{
	}
	
	protected virtual void OnPhaseTwoTouchEnd( Vector2 screenPos )
	{
	}
	
	protected virtual void OnPhaseThreeUpdate()
	{
	}
	
	protected virtual void OnPhaseThreeBegin()
	{
	}
	
	protected virtual void OnPhaseThreeEnd()
	{
	}
	
	protected virtual void OnPhaseThreeTouchStart( Vector2 screenPos )
	{
	}
	
	protected virtual void OnPhaseThreeTouchDrag( Vector2 screenPos )
	{
	}
	
	protected virtual void OnPhaseThreeTouchEnd( Vector2 screenPos )
	{
	}
	
	protected virtual void OnBallInAirUpdate()
	{
	}
	
	protected virtual void OnBallInAirBegin()
	{
	}
	
	protected virtual void OnBallInAirEnd()
	{
	}
	
	protected virtual void OnBallInAirTouchStart( Vector2 screenPos )
	{
	}
	
	protected virtual void OnBallInAirTouchDrag( Vector2 screenPos )
	{
	}
	
	protected virtual void OnBallInAirTouchEnd( Vector2 screenPos )
	{
	}
	
	protected virtual void OnReloadingUpdate()
	{
	}
	
	protected virtual void OnReloadingBegin()
	{
	}
	
	protected virtual void OnReloadingEnd()
	{
	}
	
	protected virtual void OnReloadingTouchStart( Vector2 screenPos )
	{
	}
	
	protected virtual void OnReloadingTouchDrag( Vector2 screenPos )
	{
	}
	
	protected virtual void OnReloadingTouchEnd( Vector2 screenPos )
	{
	}
	
	/// <summary>
	/// The three rapid-fire touch handlers are not virtual, unlike the per-state hooks.
	/// </summary>
	protected void RapidFireTouchDown( Vector2 screenPos )
	{
	}
	
	protected void RapidFireTouchDrag( Vector2 screenPos )
	{
	}
	
	protected void RapidFireTouchUp( Vector2 screenPos )
	{
	}
	
	protected override void OnUpdate()
	{
	}
	
	/// <summary>
	/// OnShotStateBegin and OnShotStateEnd are public, so code outside the launcher can call them.
	/// </summary>
	public void OnShotStateBegin()
	{
	}
	
	public void OnShotStateEnd()
	{
	}
	
	/// <summary>
	/// These override RBObject's touch events; the per-state touch hooks sit beneath them.
	/// </summary>
	protected override void OnTouchStart( Vector2 screenPos )
	{
	}

	protected override void OnTouchDrag( Vector2 screenPos )
	{
	}
	
	protected override void OnTouchEnd( Vector2 screenPos )
	{
	}
}
