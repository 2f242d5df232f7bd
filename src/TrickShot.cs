/*
 * Declares the controller for the "Trick Shot" game mode as an RBStateBasedGame subclass. It
 * overrides base-class hooks for loading, intro, playing, outro, settings, summary and reset. It
 * also tracks a finer gameplay phase of its own in m_GamePlayState, with _NextState holding a
 * pending phase. Shot data lives in instance fields such as ball count, multiplier, shot points,
 * extra balls and trajectory dots. A few static fields hold a TrickShot reference, the shooting
 * location and level lists that every instance shares.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class TrickShot : RBStateBasedGame
{	
	/// <summary>
	/// Public consts are copied into each compiled caller, so changing one needs those callers
	/// rebuilt too.
	/// </summary>
	public const string BUTTON_SHEET = "CommonFE";
	public const string NORMAL_FONT_SHEET = "TextToolkit";
    public const string GameName = "Trick Shot";
	
    // Achievements
    public enum Achievements
    {
        /// <summary>
        /// Only the first member has an explicit value and the rest count up from 18, so
        /// TwoKickGoal is 19 and Score15K, the eighteenth member, is 35. Inserting or reordering
        /// members shifts every later value.
        /// </summary>
        OneKickGoal = 18,
        TwoKickGoal,
        Bounce100,
        X2Multiplier,
        X4Multiplier,
        X5Multiplier,
        VisitAllCities,
        LoseBallsDownBlackHole,
        TouchBucket,
        TouchCannon,
        ActivateSplitter,
        Open10Boxes,
        MultiBall5,
        Score2K,
        Score5K,
        Score10K,
        Score12K ,
        Score15K
    }
	
	//Game Prefabs
	public PhysicMaterial StaticObstaclesPhysicsMaterial;
	/// <summary>
	/// Public fields of a MonoBehaviour are serialized, so these are normally assigned in the
	/// inspector rather than in code.
	/// </summary>
	public GameObject GraffitiTouchedParticle;
	
	//Gameplay enum
	public enum TSGamePlayState
	{
		/// <summary>
		/// With no explicit values WARMUP is 0 and NONE is 7. Since m_GamePlayState has no
		/// initializer it starts at WARMUP, while _NextState is set to start at NONE.
		/// </summary>
		WARMUP,
		AIMING,
		FIRING,
		BALLFLYING,
		BALLSTOP,
		ENDOFSHOT,
		REPLAY,				// Plays back a recording of the last shot
		NONE
	}
		
	#region Important References
    /// <summary>
    /// This nested enum hides the top-level TrickShotState class inside TrickShot, so here that
    /// name means the enum and the class must be reached with global::.
    /// </summary>
    protected enum TrickShotState
    {
        SelectLevel = 13
    }
	
	public GameObject m_CoinPrefab;		// coin prefab
	public GameObject m_DotPrefab;		// dot prefab	
	
	// Zoom stuff
	public float camZoomMin = 30;
	/// <summary>
	/// Private and unserialized, so it always starts at 50, between the default bounds 30 and 70,
	/// which, being public, a scene may change.
	/// </summary>
	float camZoomCur = 50;
	public float camZoomMax = 70;
	/// <summary>
	/// Each camera phase pairs a zoom value with a speed; all eight default to 0 unless set in the
	/// inspector.
	/// </summary>
	public float flyingZoom;
	public float flyingZoomSpd;
	public float aimingZoom;
	public float aimingZoomSpd;
	public float introZoom;
	public float introZoomSpd;
	public float deadZoom;
	public float deadZoomSpd;
	
    private int retryCount = 0;
	
	private TrickShot.TSGamePlayState m_GamePlayState;
	
	/// <summary>
	/// Static, so this one slot is shared by every TrickShot instance.
	/// </summary>
	private static TrickShot _TrickShot;
	private static string[] m_LevelCountryFlags;
	
    // cached reference to the Shooting Location
    private static GameObject _ShootingLocation;
    private GameObject _soccerBallInstance;

    private GameObject	_SpawnedObjectParent;
	private TSSoccerBall _SoccerBall;
	
	// World stuff
	public string m_TrickShotLevel;
	
	// Gameplay variables
	private int			m_LevelBallCount = 3;	// This variable is unused.  Just displaying it.
	/// <summary>
	/// Ball count and multiplier have no initializer and start at 0.
	/// </summary>
	private int			m_BallCount;
	private int			m_Multiplier;
	
	// Six projected player
	private SoccerPlayer		m_player;
	private GameObject			m_playerProjection;
	
	// Ball camera
	private GameObject		m_CameraFollowingBall;
	
	// Many cheap hacking tricks
	private bool			m_BallInBlackHole;
	private bool 			m_Success;
    private bool m_bWaitingForLevelLoad = false;
	
	/// <summary>
	/// Being const, this 3 cannot change at run time, unlike m_LevelBallCount, which starts at the
	/// same value.
	/// </summary>
	private const int		m_StartBallCount = 3;		
	
    private bool _SkipIntro = false;  // For catching "skip intro" button presses
	private bool _waitingAnim = false;

    private int _iSoccerNetLocator = 0;
    public float tiltFactor = 30.0f; // how much the posts rock

    // cached arrow  widget parameters
    private int _lastLevelBallCount = 0;
    private int _lastBallCount = 0;
    private int _lastPoints = 0;
    private bool _lastLeft = false;
    private float _lastForceMag;
    private int _lastForceAngle;
    /// <summary>
    /// Null until something subscribes, so raising it needs a null check. OnBallSuccess and
    /// OnBallFail have the matching (object, EventArgs) shape and can be added to events of this
    /// type.
    /// </summary>
    public event EventHandler OnBallShotEvent;
    /// <summary>
    /// Created with the object, so the list is never null at start, though it may be empty.
    /// </summary>
    private List<TSSoccerBall> m_ExtraBalls = new List<TSSoccerBall>();

    private float _dt;

    #region Ball Trajectory
    private int m_nDots;	// for ball trajectory
	private int _DotDrawingFreq = 2;	// frequency of dot drawing along trjectory
    private GameObject[] trajectoryPoints;
    /// <summary>
    /// Static and null at start, so it is shared by all instances and indexing it before it is
    /// filled throws.
    /// </summary>
    private static string[] levelsInOrder = null;
    private float m_GamePlayStateStartTime = 0;
    #endregion

    private TrickShot.TSGamePlayState _NextState = TSGamePlayState.NONE;
	
    private int numBlackHoles = 0;
	
    private bool m_screenTapped = false;
    private int _NumberOfAchievementTxts;
    private float zoomInc;
    private int _lastMultiplier;
    private float m_arrowWidth;
    private float m_arrowHeight;
    #endregion


    /// <summary>
    /// These are overrides of RBStateBasedGame hooks. OnSelectLevelBegin, End and Update further
    /// down are plain protected methods, not overrides.
    /// </summary>
    protected override void OnStop()
    {
    }

    protected override void OnLoadingBegin()
    {
    }

    protected override void OnLoadingEnd()
    {
    }

    protected override void OnLoadingUpdate()
    {
    }

	protected void OnSelectLevelBegin()
	{
	}

	protected void OnSelectLevelEnd()
	{
	}
	
	private void OncePerLevelSetUp()
	{		
	}
	
    private void AddSoccerNetIntroLocators()
    {
    }

    private void CallAllGraffitiObjects()
    {
    }

    private void EnableShootingLocation()
    {
    }
	protected void OnSelectLevelUpdate()
	{
	}

	private void ShowLevelSelect()
	{
	}

	public override void StartLoadLevel(string name)
	{
	}

	protected override void OnResetBegin()
	{
	}


    protected override void OnSettingsBegin()
    {
    }
	
	private void CleanUpSpawnedObjects()
	{
	}

    private void ResetObjects()
	{
	}

    protected override void OnSettingsUpdate()
    {
    }

    #region Level Intro

    protected override void OnIntroBegin()
    {
    }

    protected override void OnIntroUpdate()
    {
    }

    protected override void OnIntroEnd()
    {
    }

    #endregion Level Intro

    protected override void OnPlayingBegin()
    {
    }

    protected override void OnPlayingUpdate()
    {
    }

	#region Cameras
	private void UpdateBallFollowingCamera(GameObject ball)
	{
	}
	
	private void SetCameraPosition(Vector3 newPos)
	{
	}
	
	private void SetCameraRotation()
	{
	}
	
	#endregion Cameras
    #region HUD updates
	
    private void UpdatePlayingHUD()
    {
    }

    public void OnShootingForceChanged(Vector2 endPoint)
    {
    }

    private void UpdateAimingWidget(Vector2 endPoint)
    {
    }
	#endregion HUD updates

	protected override void PopulateStates ()
	{
	}

    public void DespawnSoccerBall(TSSoccerBall soccerBall)
    {
    }
		
	#region Ball Trajectory Prediction

    private void HideBallTrajectory(int startDot)
    {
    }
	
	public void PredictBallPos()
	{
	}
		
	#endregion

    #region Play Finished

    protected override void OnPlayingEnd()
    {
    }

    #endregion Play Finished

    #region TrickShot Outro

    #region Intro and Outro

    protected override void OnOutroBegin()
    {
    }

    protected override void OnOutroUpdate()
    {
    }

    #endregion Outro

    #endregion TrickShot Outro

    #region Summary Screen

    protected override void OnSummaryScreenBegin()
    {
    }

    protected override void OnSummaryScreenEnd()
    {
    }

    #endregion Summary Screen

    #region Player controls

    private void UseUpBall()
	{
	}

	#endregion Player controls

	private void SetGamePlayState(TrickShot.TSGamePlayState _state)
	{
	}
		
	private void OnGamePlayStateChanged(TrickShot.TSGamePlayState oldState, TrickShot.TSGamePlayState newState)
	{
	}

	private void OnGamePlayUpdate()
	{
	}
	
	public void OnScreenTapped()
	{
	}

	
	
	#region MULTIPLIER INCREASE FUNCTIONALITY
    private void ShowPleaseTouchText()
    {
    }

    private void HidePleaseTouchText()
    {
    }
	
	private void ShowMultiplierIncrementMessage(int multiplier)
	{
	}
	
	private void HideMultiplierIncrementMessage()
	{
	}
	#endregion
	
	#region ADDITIONAL BALL FUNCTIONALITY
	public void GiveBonusBall()
	{
	}
	
	private void ShowBonusBallMessage()
	{
	}
	
	private void HideBonusBallMessage()
	{
	}
	#endregion
	
	#region SHOT COMPLETE   
	private void ShowSuccessHUD()
	{
	}
	
	private void HideSuccessHUD()
	{
	}
	
	private void ShowFailureHUD()
	{
	}
	
	
	private void ShowAchievementHUD(List<string> achievements)
	{
	}
	
	private void HideAchievementHUD()
	{
	}

    private void ShowSkipIntroButton()
    {
    }
	
    private void SkipIntro()
	{
	}
	
	private void HideSkipIntroButton()
	{
	}
	
    private void ShowNextShotButton()
	{
	}
	
	private void ShowReplayButton()
	{
	}
	
	private void OnReplayButton()
	{
	}
	
	private void HideReplayButton()
	{
	}

    private void NextShotButton()
	{
	}
	
	private void HideNextShotButton()
	{
	}

	private void HideFailureHUD()
	{
	}
	
	private void ShowZoomButtons()
	{
	}
	
	private void HideZoomButtons()
	{
	}
	
	private void ZoomOut()
	{
	}
	
	private void ZoomIn()
	{
	}
    #endregion
	
	#region SET UP FOR ALL SHOTS
	private void DisableSoccerBall()
	{
	}
	
	private void EnableSoccerBall()
	{
	}
	#endregion
	
	#region INTRO-RELATED HUD FUNCTIONALITY
	private void SetupHUD()
	{
	}
	
	private void ShowStartHUD()
	{
	}
	
	private void HideStartHUD()
	{
	}
	#endregion
	
	#region GAMEPLAY HUD FUNCTIONALITY
	public void ShowOptionsButton()
	{
	}
	
	/// <summary>
	/// RetryGame, GoToLevelSelect, ExitGame and StartLoadLevel are public overrides, so calls made
	/// through an RBStateBasedGame reference run this class's versions.
	/// </summary>
	public override void RetryGame()
	{
	}

    public override void GoToLevelSelect()
    {
    }

    public override void ExitGame()
    {
    }
	
	public void HideOptionsButton()
	{
	}
	
	
	private void ShowPointsHUD()
	{
	}

	private void UpdateMultiplier(int m)
	{
	}
	private void MultiplierScaleBackAnimation()
	{
	}
	
	public void setArrowStartPoint(Vector2 start) 
	{	
	}
	
	public void ShowArrow(Vector2 screenPos1, Vector2 screenPos2)
	{
	}
	
	public void RotateAroundPoint(UISprite o, float angle, Vector2 point)
	{
	}
	
	public void HideIndicatorArrow()
	{
	}
	
	private void HidePointsHUD()
	{
	}
	#endregion
	
	#region SUMMARY-RELATED HUD FUNCTIONALITY
	
	private void ShowSummaryHUD()
	{
	}

	private void HideAllTrickShotHuds()
	{
	}
	
	private void HideSummaryHUD()
	{
	}
	#endregion
	
	#region MISC HUD FUNCTIONALITY
	public void SetButtonTextScale(string name, float scale)
	{
	}
	
	/// <summary>
	/// The two ShowButton overloads differ by argument count: three arguments take a text label,
	/// four take up and down pictures.
	/// </summary>
	public void ShowButton(string name, string text, float scale)
	{
	}
	
	public void ShowButton(string name, string upPic, string downPic, float scale)
	{
	}

	private void AddSummaryTitle(string text)
	{
	}

	private void AddSummaryLine(string text)
	{
	}

	/// <summary>
	/// Both start at 0 and, as instance fields, keep their values between calls of the summary
	/// methods.
	/// </summary>
	int summaryLine = 0;
	int summaryY = 0;

	public void ShowPointsSummary()
	{
	}
	
	public void HidePointsSummary()
	{
	}
	
	public void ShowTapForMorePower()
	{
	}

	public void HideTapForMorePower()
	{
	}
	
    public void DisableHud(bool bDisabled)
    {
    }
	
	public void gotoSettings()
	{
	}
	#endregion
	
	#region SoccerGuy
	public void OnBallShot()
	{
	}
	
	void UpdateShadowGuyPosition(Vector3 dir)
	{
	}
	
	public void AnimateShadowGuy(Vector3 dir, bool play)
	{
	}
	#endregion

	public void IncreaseEndMultiplier()
	{
	}
	
	public void ResetBall()
	{
	}
	
	#region Accessors/Modifers of boolean switches, for specifying the origin location of the ball

	/// <summary>
	/// Starts false; m_MoveBallToStartPos has no initializer, so it also starts false.
	/// </summary>
	private bool _StartFromLastRestingLocation = false;
	private bool m_MoveBallToStartPos;
	
	public void StartFromLastLocation(bool val)
	{
	}
	
	#endregion
	
    #region Level Logic

	#region GoToNextBall
	private void GoToNextBall()
    {
    }
	#endregion

    #region Goal has been scored

	#region ACHIEVEMENTS
    public void OnBallSuccess(object sender, EventArgs e)
    {
    }
	#endregion
	
	#region SCORING
	public void AddToShotPoint(int points, Vector3 pos) {
	}
	
	public void AddToShotPoint(int points) {
	}
	
	int m_ShotPoints;
	int _ScoreAnimCounter = 0;
	
	/// <summary>
	/// UnityEngine converts implicitly between Vector2 and Vector3, so the declared type of the
	/// position argument decides whether the world-position or the screen-position overload runs.
	/// </summary>
	private void ScoreAnimation(int dScore)
    {
    }
	
	private void ScoreAnimation(int dScore, Vector3 worldPos)
    {
    }
	
	private void ScoreAnimation(int dScore, Vector2 screenPos)
    {
    }
	
	private void OnScoreAnimCompleted(string txtId)
	{
	}
	#endregion
	
    #endregion

    #region Handle Missing/Collecting Ball

    #region OnBallFail
	
	// Handles Ball Failures
	public void OnBallFail(object sender, EventArgs e)
    {
    }
    #endregion

    #region Earning Money
  
    public void EarnPoints(int iAmount)
    {
    }
    #endregion

	#endregion

    #endregion

    private void RemoveColliders(GameObject parentObj)
    {
    }

    private void Hide3DColliders(GameObject obs)
    {
    }	

    #region HandleAchievementConditionsMet

    /// <summary>
    /// Takes a TrickShot.Achievements value, whose underlying int lies in the 18 to 35 range set by
    /// that enum.
    /// </summary>
    public void HandleAchievementConditionsMet(TrickShot.Achievements ach)
    {
    }

    public void HighestScoreNetHit(SoccerNet net)
    {
    }

    #endregion
}
