/*
 * A GameState for a tutorial screen. It pages through title and paragraph string arrays using an
 * index, with next and previous paragraph handlers. A skip popup has yes and no handlers, and a
 * key/value constant pair records that the tutorials were already shown. Its screen and menu
 * objects are static, so every instance shares them. OnRemove runs Destroy before returning null,
 * and the other lifecycle hooks return null.
 */
using UnityEngine;

public class HowToPlayState : GameState
{
	// WARNING! tutorial numbers are related to the nubmer of string in Assets/Art/Shared/Geo/Data/Strings/---.txt
	// any changes in the string list format should be change these numbers as well
	public enum eTUTS {
		/// <summary>
		/// Declared order fixes the values, from GAME_RULES = 0 through SPECIALS = 4. Inserting or
		/// reordering a member shifts every value after it, which breaks the link to the string
		/// list that the warning above describes.
		/// </summary>
		GAME_RULES, 
		BONUS_SCORING, 
		BASIC_CONTROLS, 
		ADVANCED_CTRLS, 
		SPECIALS
	}
	
    /// <summary>
    /// Paired with TUTS_SHOWN_VALUE: this is the key, and that constant is the value meaning the
    /// tutorials were shown. Changing either one makes a flag recorded under the old pair
    /// unrecognized.
    /// </summary>
    const string TUTS_SHOWN_KEY = "TUTORIALS_ALREADY_SHOWN";
    const string TUTS_SHOWN_VALUE = "YES";

    #region Data
    /// <summary>
    /// Static, so one screen reference is shared by every HowToPlayState instance rather than held
    /// per instance.
    /// </summary>
    static UIHowToPlayScreen _howToPlayScreen;
    /// <summary>
    /// Static here, while OnLoadHowToPlayMenu takes a parameter of the same name. Inside that
    /// method the parameter hides this field, so the field must be written as HowToPlayState.obj
    /// there.
    /// </summary>
    static GameObject obj;
    static GameObject _howToPlayMenu;
	
	/// <summary>
	/// Per-instance loader, unlike the static screen and menu fields above, so each new instance
	/// starts with its own null reference.
	/// </summary>
	private UIToolKitLoader m_StateUIToolkitLoader;
	private float oldTimeScale;
    string[] _ParagraphList;
    /// <summary>
    /// Defaults to 0 for each new instance, since C# zeroes int fields that have no initializer.
    /// </summary>
    int m_ParIndex;
    string[] _TitleList;
    // ------------------------------------------------
    #endregion

    // ------------------------------------------------
    private static HowToPlayState instance = null;

    // ------------------------------------------------
    public void Destroy()
    {
    }

    // ------------------------------------------------
    public override void Awake()
    {
    }

    // ------------------------------------------------
    public override void OnDestroy()
    {
    }

    // ------------------------------------------------
    void ShowSkipPopup( UISubscreen popupSubscreen )
    {
    }

    // ------------------------------------------------
    public void OnLoadHowToPlayMenu(GameObject obj)
    {
    }

    // ------------------------------------------------
    public void afterInit( UISubscreen subscreen )
    {
    }

    // ------------------------------------------------
    static void TutorialHasBeenShown()
    {
    }

    // ------------------------------------------------
    public void onTouchButton1(ITouchable sender)
    {
    }

    // ------------------------------------------------
    public void onTouchYesSkip(UIButton sender)
    {
    }

    // ------------------------------------------------
    public void onTouchNoSkip(UIButton sender)
    {
    }

    // ------------------------------------------------
    public void onTouchButton2(ITouchable sender)
    {
    }

    // ------------------------------------------------
    public static void PushMe(ITouchable sender)
    {
    }

    // ------------------------------------------------
    public static void PopMe(ITouchable sender)
    {
    }
	
    // ------------------------------------------------
    public void SetHowToPlayText(string howToPlayTitle, string howToPlayDesc)
    {
    }

    // ------------------------------------------------
    void NextParagraph( ITouchable sender )
    {
    }

    // ------------------------------------------------
    void PreviousParagraph( ITouchable sender )
    {
    }

    // ------------------------------------------------
    public void UpdateUIScreen()
    {
    }

    public override YieldInstruction OnAdd() { return null; }
    /// <summary>
    /// Destroy runs before the null return, so removal triggers teardown before the caller
    /// continues.
    /// </summary>
    public override YieldInstruction OnRemove() { Destroy(); return null; }
    public override YieldInstruction OnSuspend() { return null; }
    public override YieldInstruction OnResume() { return null; }
}
