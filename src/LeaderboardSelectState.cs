/*
 * A GameState for a screen whose prefab is named by uiScreenName, with static back and
 * button-click handlers that take the touched sender. The UI screen, state object and screen
 * object are static fields, one shared reference each. OnRemove calls Destroy before returning
 * null, while OnAdd, OnSuspend and OnResume only return null.
 */
using UnityEngine;

public class LeaderboardSelectState : GameState
{
    // ui constants
    const string uiScreenName = "LeaderboardSelectMenu";

    // ui instances
    static UILeaderboardSelectScreen        _uiScreen = null;
    /// <summary>
    /// Static, so the static OnTouchBack and onBtnClicked handlers can reach it without holding an
    /// instance.
    /// </summary>
    static GameObject                       _stateObj = null;
    static GameObject                       _screenObj = null;

    // ------------------------------------------------
    private static LeaderboardSelectState instance = null;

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
    // UISubscreen delegates
    public static void OnTouchBack(ITouchable sender)
    {
    }

    // ------------------------------------------------
    // UISubscreen delegates
    public static void onBtnClicked(ITouchable sender)
    {
    }

    public override YieldInstruction OnAdd() { return null; }
    /// <summary>
    /// Destroy runs first, so teardown is finished before the null return reaches the caller.
    /// </summary>
    public override YieldInstruction OnRemove() { Destroy(); return null; }
    public override YieldInstruction OnSuspend() { return null; }
    public override YieldInstruction OnResume() { return null; }
}
