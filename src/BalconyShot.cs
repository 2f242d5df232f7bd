/*
 * Runs the Balcony Shot game as an RBStateBasedGame. It overrides state hooks for Loading,
 * Settings, Intro, Tutorial, Playing, Outro and SummaryScreen, and it creates and destroys a
 * BallLauncher and a TargetSpawner. Its counters track shots, hits, streaks and the multiplier,
 * and popups and HUD calls feed the score display. Tuning comes from BalconyShotVariables, sounds
 * from BalconyShotSounds, and difficulty data from a BSEnvironmentStatsAsset.
 */
using System.Collections.Generic;
using P31RestKit;
using UnityEngine;

public class BalconyShot : RBStateBasedGame
{
	public enum ControlType
	{
		Slingshot,
		PointAndSwipe,
		Drag,
		/// <summary>
		/// Count equals 3, the number of real control types; it is not a selectable type itself.
		/// </summary>
		Count
	}

	public enum Reward
	{
		/// <summary>
		/// None is the first member, so an unset Reward field or array entry reads as None.
		/// </summary>
		None,
		Multiplier,
		TimeBonus,
		TripleShot,
		FireShot,
		RapidFire,
		SplitShot
	}

	public enum DrapeType
	{
		TimeBonus,
		Low,
		Medium,
		High,
		VeryHigh,
		Triple,
		Fire,
		RapidFire,
		Split,
		/// <summary>
		/// Count equals 9, the number of real drape types; None comes after Count, so it falls
		/// outside any range bounded by Count.
		/// </summary>
		Count,
		None
	}

	public enum SpecialType
	{
		Balloon,
		FlowerPot,
		Bird,
		Car,
		Clothing,
		BirdTree,
		Bottle,
		Trashcan,
		Shoes,
		Cactus,
		RealFlowerPot,
		/// <summary>
		/// Count equals 11; None comes after it, as in DrapeType.
		/// </summary>
		Count,
		None
	}

	/// <summary>
	/// There are 18 achievement identifiers, passed one at a time to Award.
	/// </summary>
	public enum Achievements
	{
		SkilledShooter,
		MasterShooter,
		HighShooter,
		HighKickMaster,
		RoomForImprovement,
		Doubleshot,
		BalloonPopper,
		BalloonEnemy,
		BalloonNemesis,
		ClockTimer,
		ClockMaster,
		ScareCrow,
		BreakerofPots,
		BalconyViewCrew,
		VistaCrew,
		PenthouseCrew,
		SilverStandard,
		GoldStandard
	}

	/// <summary>
	/// The button sheet and font sheet names are constants shared through the class.
	/// </summary>
	public const string BUTTON_SHEET = "CommonFE";
	
	public const string NORMAL_FONT_SHEET = "TextToolkit";

	/// <summary>
	/// This is declared const, so despite the m_ prefix it is a compile-time value of 0.4.
	/// </summary>
	public const float m_BallTouchTolerance = 0.4f;
	
	private bool m_bWaitingForLevelLoad;

	public const string GameName = "Balcony Shot";

	public BalconyShotVariables m_BSTweak;

	public BalconyShotSounds m_BSSounds;

	/// <summary>
	/// Point popups are held in a list, while the multiplier popup has its own field.
	/// </summary>
	private List<BSPopUp> m_PopUps;

	private BSPopUp m_MultiPopUp;

	private BSEnvironmentStatsAsset _stats;

	public float m_CurrentGameLength;

	/// <summary>
	/// It is public for other code but hidden from the inspector, so designers cannot edit it
	/// there.
	/// </summary>
	[HideInInspector]
	public float m_ReloadingDelay;

	private int m_Streak;

	private int m_BestStreak;

	/// <summary>
	/// Starts at 1, so the multiplier has no effect before it is raised.
	/// </summary>
	private int m_Multiplier = 1;

	private int m_ShotsTaken;

	private int m_ShotsHit;

	private int m_CrowsHit;

	private int m_BalloonsHit;

	private int m_VasesHit;

	private int m_CarsHit;

	private int m_PenthouseHits;

	private BallLauncher m_Launcher;

	private TargetSpawner m_Spawner;

	/// <summary>
	/// float.Epsilon is the smallest positive float, so this starts just above zero instead of at
	/// zero.
	/// </summary>
	private float m_ExitGameTime = float.Epsilon;

	/// <summary>
	/// These three fields are paired with popup data: points, multiplier and time.
	/// </summary>
	private int _lastPoints;

	private int _lastMultiplier;

	private int _lastTime;

	private float m_OldFOV;

	private bool m_bTutorialOnTop;

	private bool m_bFinalShot;

	private bool m_bTenSecondWarning;

	private int m_iOutroState;

	/// <summary>
	/// These three ints hold color indices for the multiplier, general and streak displays.
	/// </summary>
	private int _lastMultiplierColor;

	private int _lastColor;

	private int _lastStreakColor;

	/// <summary>
	/// Static fields outlive any single instance and persist across scene loads, which is why
	/// ResetStaticObjects exists to reset them.
	/// </summary>
	private static string[] m_LevelsInOrder = null;

	private static string[] m_LevelCountryFlags;

	private int m_CurrentLevel;

	/// <summary>
	/// Holds an array of balls, so more than one ball from a single shot can be tracked.
	/// </summary>
	private SoccerBall[] m_LastBalls;

	private BSEnvironmentStats _envStats;

	protected override void OnStart()
	{
	}
	
	public override void OnGameStart()
	{
	}
	
	public override void OnDestroy()
	{
	}

	protected void Award( BalconyShot.Achievements achievement )
	{
	}
	
	protected override void OnUpdate()
	{
	}

	protected override void OnPlayingUpdate()
	{
	}

	protected override void OnPause()
	{
	}
	
	protected override void OnUnpause()
	{
	}

	protected override void OnResetBegin()
	{
	}
	
	protected override void onCameraLimited()
	{
	}
	
	protected void SetTimerText( int currTime )
	{
	}

	private void UpdatePlayingHUD()
	{
	}
	
	protected override void OnLoadingBegin()
	{
	}

	protected override void OnLoadingUpdate()
	{
	}
	
	protected override void OnSettingsBegin()
	{
	}
	
	protected override void OnSettingsEnd()
	{
	}

	private void SetRenderSettings()
	{
	}
	
	protected override void OnSettingsUpdate()
	{
	}
	
	protected override void OnIntroBegin()
	{
	}
	
	protected override void OnIntroUpdate()
	{
	}
	
	protected override void OnTutorialBegin()
	{
	}
	
	protected void OnTutorialPause()
	{
	}
	
	protected override void OnTutorialUpdate()
	{
	}

	protected override void OnPlayingBegin()
	{
	}

	protected override void OnPlayingEnd()
	{
	}

	protected override void OnOutroBegin()
	{
	}
	
	protected override void OnOutroEnd()
	{
	}
	
	protected override void OnOutroUpdate()
	{
	}

	protected override void OnSummaryScreenBegin()
	{
	}
	
	protected override void OnSummaryScreenEnd()
	{
	}

	public void OnShotTaken()
	{
	}

	/// <summary>
	/// Takes the id of the ball that hit, so hits can be credited per ball.
	/// </summary>
	public void OnBalloonHit(int ballId)
	{
	}

	public void ShowMultiplierPopUp( int multiplier )
	{
	}

	/// <summary>
	/// Takes both a points value and a time value, matching the first BSPopUp constructor.
	/// </summary>
	public void ShowPointPopUp( int points, int time, string comment, Vector3 position )
	{
	}

	public void ShowStreakPointPopUp( int points, int streak )
	{
	}
	
	public void UpdatePointPopUps()
	{
	}
	
	public void HidePointPopUps()
	{
	}

	/// <summary>
	/// Receives the special's type, the ball that struck it and the hit position, which is enough
	/// to credit the ball and place a popup.
	/// </summary>
	public void OnSpecialHit( BalconyShot.SpecialType type, SoccerBall ball, Vector3 position )
	{
	}
	
	public void OnCrowHit()
	{
	}

	public void OnVaseHit()
	{
	}
	
	public void OnBottleHit()
	{
	}

	public void OnCarHit()
	{
	}

	/// <summary>
	/// Takes the floor that was hit and the ball id, so scoring can depend on the floor.
	/// </summary>
	public void OnShotHit( int floor, int ballId )
	{
	}

	public void NotifyTenSecondsLeft()
	{
	}
	
	private void CreateTargetSpawner()
	{
	}

	private void DestroyTargetSpawner()
	{
	}
	
	private void CreateBallLauncher()
	{
	}

	private void DestroyBallLauncher()
	{
	}

	public void SetupHUD()
	{
	}
	
	public void RaiseMultiplier()
	{
	}

	public void IncrementStreak( SoccerBall ball )
	{
	}
	
	private void ResetStaticObjects()
	{
	}
	
	public void ShowLevelSelect()
	{
	}
	
	/// <summary>
	/// Overrides the base class level-load entry, while LoadLevel below is this class's own public
	/// loader.
	/// </summary>
	public override void StartLoadLevel( string lvl )
	{
	}

	public void ShiftToNeutral()
	{
	}

	public void ShowNormalClock()
	{
	}

	public void ShowAngryClock()
	{
	}
	
	public void ShowNormalStreak()
	{
	}

	public void ShowMaxStreak()
	{
	}

	public void ShowHUD()
	{
	}
	
	public void HideHUD()
	{
	}

	public void UpdateMeter( float amount )
	{
	}
	
	public void ShowSummaryHUD()
	{
	}

	public void HideSummaryHUD()
	{
	}
	
	public void ReloadingComplete()
	{
	}
	
	public void LoadLevel( string name )
	{
	}

	public override void RetryGame()
	{
	}
	
	public override void GoToLevelSelect()
	{
	}
	
	public override void ExitGame()
	{
	}
}
