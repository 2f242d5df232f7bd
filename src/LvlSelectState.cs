/*
 * A GameState for a level select screen. The static source field says which screen led here (main
 * menu, level complete or pause menu), and the static gameType holds a PluginManager.eGameType.
 * Both can be set before an instance exists. Static UpdateLocks, UpdateRanks and OnTouchBack work
 * without an instance. OnRemove calls Destroy, and every lifecycle hook returns null.
 */
using UnityEngine;

public class LvlSelectState : GameState
{
    // ui constants
    const string uiScreenName = "LvlSelectMenu";

    // ui instances
    static UILvlSelectScreen      _uiScreen = null;
    static GameObject             _stateObj = null;
    static GameObject             _screenObj = null;

    /// <summary>
    /// Static, so it keeps its last value across instances. Only the initializer sets MAIN_MENU, so
    /// a value left by an earlier visit stays until it is reassigned.
    /// </summary>
    public static LvlSelectState.Source source = Source.MAIN_MENU;
    public static PluginManager.eGameType gameType;

    /// <summary>
    /// Per-instance and false by C# default for each new LvlSelectState, unlike the static fields
    /// above.
    /// </summary>
    bool wasPreloaded;

    // used when comming back from webview
    public enum Source
    {
        /// <summary>
        /// Values run MAIN_MENU = 0, LVL_COMPLETE = 1, PAUSE_MENU = 2 in declared order.
        /// </summary>
        MAIN_MENU,
        LVL_COMPLETE,
        PAUSE_MENU
    }

    // ------------------------------------------------
    private static LvlSelectState instance = null;

    // ------------------------------------------------
    public void Destroy()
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
    public override void Awake()
    {
    }

    // ------------------------------------------------
    public override void OnDestroy()
    {
    }

    // ------------------------------------------------
    // ITouchable callbacks
    public void OnLoad(GameObject obj)
    {
    }

    // ------------------------------------------------
    // UISubscreen calbacks

    public static void UpdateLocks()
    {
    }


    public static void UpdateRanks()
    {
    }

    public static void OnTouchBack(ITouchable sender)
    {
    }

    public override YieldInstruction OnAdd() { return null; }
    /// <summary>
    /// Destroy runs before the null return, so teardown happens whenever the state is removed.
    /// </summary>
    public override YieldInstruction OnRemove() { Destroy(); return null; }
    public override YieldInstruction OnSuspend() { return null; }
    public override YieldInstruction OnResume() { return null; }
}
