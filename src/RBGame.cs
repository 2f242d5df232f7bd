using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Abstract base for every mini-game. It implements IScoreWatcher, and subclasses must provide the
/// game and level names.
/// </summary>
public abstract class RBGame : MonoBehaviour, IScoreWatcher
{
	/// <summary>
	/// Public so other scripts can query the paused flag directly.
	/// </summary>
	public bool m_bPaused;

    /// <summary>
    /// Medal score thresholds, set per game in the inspector.
    /// </summary>
    public int bronzeMinScore;
    public int silverMinScore;
    public int goldMinScore;

    /// <summary>
    /// Static, so it is shared across every game instance and keeps its value between scenes.
    /// </summary>
    public static string levelOverride = null;

    /// <summary>
    /// Hidden from the inspector because it is assigned at runtime, not authored.
    /// </summary>
    [HideInInspector]
    public SceneBasedState gamestate;

	#region Private Data
	private GameObject _environment;
    private LocatorManager _locatorManager;
    private SpawnManager _spawnPool;
    private SpawnManager _environmentSpawnPool;
    private ScoreManager _scoreManager;
    private UIToolKitLoader _loader;
	#endregion

    /// <summary>
    /// A value of -1 means no achievement is currently shown or queued.
    /// </summary>
    private int curVisAchID = -1;
    private int nextAchID = -1;

    public abstract string GetGameName();
    public abstract string GetLevelName();

    /// <summary>
    /// Ordered from no medal up to gold, so comparing the enum values ranks the medals.
    /// </summary>
    public enum MedalLevel
    {
        NONE,
        BRONZE, 
        SILVER,
        GOLD
    }

    /// <summary>
    /// Static flag shared by all games.
    /// </summary>
    public static bool specialEventMode = false;

    /// <summary>
    /// Write-only property, so callers can assign the toolkit list but never read it back.
    /// </summary>
    public List<UIToolkit> toolkits
    {
        set
        {
        }
    }

    private void ForceToolkitCreation()
    {
    }

    public virtual void OnLoadFinished()
    {
    }

    public virtual void OnDestroy()
    {
    }

    public void ShowAchievementPopup(string text)
    {
    }

    public void ShowSummaryScreen(string[] statKeys, float[] statVals)
    {
    }

    public void ShowPauseScreen()
    {
    }

    public virtual void OnGameStart()
    {
    }

    public void AddAchievementElements()
    {
    }

	public virtual void OnGameEnd()
	{
   	}

    public virtual void AddPoints(int points)
    {
    }

    // ----------------------------------------------------
    public void AwardAchievement( PluginManager.eAchievement achievement )
    {
    }

	/// <summary>
	/// Private Unity hook; subclasses cannot override it and should use OnStart and the other
	/// virtual hooks instead.
	/// </summary>
	private void Awake()
    {
    }
	
	/// <summary>
	// Should not derive from this method
	/// </summary>
	private void Start()
    {
    }

    /// <summary>
    // Should not derive from this method
    /// </summary>
    public virtual void StartLoadLevel(string lvl)
    {
    }

    // ----------------------------------------------------
	// Update is called once per frame
    // ----------------------------------------------------
	private void Update ()
    {
    }

    // ----------------------------------------------------
    public virtual void ExitGame()
    {
        // Leaves the game by popping the level-complete state. The null sender means no UI control
        // triggered this call.
        LvlCompleteState.PopMe( null );
    }

    // ----------------------------------------------------
    /// <summary>
    /// The medals the saved best score reaches: bronze, silver and gold are a star each.
    /// </summary>
    public int GetTotalStarsUnlocked()
    {
        int best = PlayerPrefs.GetInt(GetGameName() + "_BestScore");
        return (best >= bronzeMinScore ? 1 : 0) + (best >= silverMinScore ? 1 : 0) + (best >= goldMinScore ? 1 : 0);
    }

    public int GetCurrentRank()
    {
        return PlayerPrefs.GetInt("highScoreRanking");
    }

    public int GetTimeBonusPoints()
    {
        return PlayerPrefs.GetInt(GetGameName() + "_TimeBonus");
    }

    // ----------------------------------------------------
    public void Pause()
    {
    }

    // ----------------------------------------------------
    public void Unpause()
    {
    }

    // ----------------------------------------------------
    public void ResetGame()
    {
    }

    // ----------------------------------------------------
    public virtual void GoToLevelSelect()
    {
    }

	/// <summary>
	/// Virtual lifecycle hooks for subclasses. The empty base bodies make overriding optional.
	/// </summary>
	protected virtual void OnStart()
	{
	}

	protected virtual void OnUpdate()
	{
	}

	protected virtual void OnStop()
	{
	}

	protected virtual void OnPause()
	{
	}

	protected virtual void OnUnpause()
	{
	}

	protected virtual void OnResetGame()
	{
	}

    public virtual void AddToStat(string name, int amount)
    {
    }

    // ---------------------- UI Functions -----------------------
    protected delegate void OnButtonPressDelegate();

    // ---------------------- NewAchievement() -------------------
    public void NewAchievement(string achievement) { }

    // ---------------------- NewRank() --------------------------
    public void NewRank(int xp, string newRankTitle) { }

    // ---------------------- AddUIText() ------------------------
    // typically the font will be "Calibri" or "Bank23" 
    // then call AddUITextInstance() to create an instance with text
    public void AddUIText(string controlName, string fontName) { }

    // ---------------------- AddUITextInstance() ----------------
    // controlName is the name of the UIText 
    // textName is the instance name
    public void AddUITextInstance(string controlName, string textName, string text, int x, int y) { }

    // ---------------------- AddUIButton() ----------------------
    // controlName is the name of the button element
    public void AddUIButton(string controlName, string upTexture, string downTexture, int x, int y) { }

    // ---------------------- AddUITexture() ---------------------
    // simple texture object
    public void AddUITexture(string controlName, string textureName, int x, int y) { }

    // ---------------------- AddUIStateButton() -----------------
    // controlName is the name of the button element
    public void AddUIStateButton(string controlName, string upTexture, string downTexture, int x, int y) { }

    // ---------------------- AddUIProgressBar() -----------------
    // controlName is the name of the bar you can call to update it
    // textureName is the pattern for the bar - white area will be filled in
    public void AddUIProgressBar(string controlName, string textureName, int x, int y) { }

    // ---------------------- RemoveUIControl() ------------------
    public void RemoveUIControl(string name) { }

    /// <summary>
    /// A single flag switches every UI control between disabled and enabled.
    /// </summary>
    public void DisableAllUIControls(bool bDisabled) { }

    // ---------------------- RemoveAllUIControls() --------------
    public void RemoveAllUIControls() { }

    public void RemoveAllUITexts() { }

    /// <summary>
    /// Empty callback, usable wherever a handler is required but no action is wanted.
    /// </summary>
    public void doNothing() { }
}
