/*
 * A GameState for a screen whose prefab is named by uiScreenName. The UI screen, state object and
 * screen object are held in static fields, so only one reference of each is kept across all
 * instances. Static PushMe and PopMe take the touched sender. OnRemove runs Destroy before
 * returning null, and the other three lifecycle hooks just return null.
 */
using UnityEngine;

public class CreditsState : GameState
{
    // ui constants
    const string uiScreenName = "CreditsMenu";

    // ui instances
    static UICreditsScreen  _uiScreen = null;
    static GameObject       _stateObj = null;
    static GameObject       _screenObj = null;

    // ------------------------------------------------
    private static CreditsState instance = null;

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

    public override YieldInstruction OnAdd() { return null; }
    /// <summary>
    /// Destroy runs first, so teardown is done before the null return reaches the caller.
    /// </summary>
    public override YieldInstruction OnRemove() { Destroy(); return null; }
    public override YieldInstruction OnSuspend() { return null; }
    public override YieldInstruction OnResume() { return null; }
}
