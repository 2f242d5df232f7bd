/*
 * A GameState for a level-complete screen. The results are kept in public static fields that other
 * code can fill without an instance: game and level names, score, medal, stat key and value
 * arrays, and the RBGame. PopMe pops the top state from StateMachine.Instance. Static handlers
 * cover exit, retry, level select and leaderboard, and a login reminder uses the SignInFB and
 * CancelFB handlers. OnRemove calls Destroy, and every lifecycle hook returns null.
 */
using UnityEngine;

public class LvlCompleteState : GameState
{
    // ui constants
    const string uiScreenName = "LvlCompleteMenu";

    // ui instances
    static UILvlCompleteScreen _uiScreen = null;
    static GameObject          _stateObj = null;
    static GameObject          _screenObj = null;

    public static string gameName;
    public static string levelName;
    public static int score;
    /// <summary>
    /// Taken from RBGame.MedalLevel, declared as NONE, BRONZE, SILVER, GOLD, so comparing two
    /// values orders them from no medal up to gold.
    /// </summary>
    public static RBGame.MedalLevel medal;
    /// <summary>
    /// Matched with statVals by position, the same pairing RBGame.ShowSummaryScreen takes as its
    /// two parameters.
    /// </summary>
    public static string[] statKeys;
    public static float[] statVals;
    public static RBGame game;

    // ------------------------------------------------
    private static LvlCompleteState instance = null;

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
        // Pops whichever state is on top of the StateMachine, not this state by identity. The
        // sender is not used, so RBGame.ExitGame's call with null behaves the same as a button
        // press.
        StateMachine.Instance.PopState();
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
    void StartAnimation(UISubscreen subscreen)
    {
    }

    // ------------------------------------------------
    // ITouchable callbacks
    public void OnLoad(GameObject obj)
    {
    }

    // ------------------------------------------------
    // UISubscreen delegates
    public static void OnExitBtn(ITouchable sender)
    {
    }

    public static void OnRetryBtn(ITouchable sender)
    {
    }

    public static void OnLevelSelectBtn(ITouchable sender)
    {
    }

    public static void OnLeaderboardBtn(ITouchable sender)
    {
    }

    // ------------------------------------------------
    public static void ShowLoginReminder()
    {
    }

    // ------------------------------------------------
    static void SignInFB(UIButton btn)
    {
    }

    // ------------------------------------------------
    static void SignInFBResponse(bool success)
    {
    }

    // ------------------------------------------------
    static void CancelFB(UIButton btn)
    {
    }

    // ------------------------------------------------
    private static void ShowLeaderboard()
    {
    }

    public override YieldInstruction OnAdd() { return null; }
    public override YieldInstruction OnRemove() { Destroy(); return null; }
    public override YieldInstruction OnSuspend() { return null; }
    public override YieldInstruction OnResume() { return null; }
}
