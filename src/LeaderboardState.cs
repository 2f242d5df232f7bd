/*
 * A GameState for a leaderboard screen with static push, pop and refresh handlers. The static
 * source field records which screen opened it and defaults to MAIN_MENU. OnRemove calls Destroy,
 * and every lifecycle hook returns null.
 */
using UnityEngine;

public class LeaderboardState : GameState
{
    public enum Source
    {
        MAIN_MENU,
        SUMMARY_SCREEN,
    }

    private static LeaderboardState _instance;

    /// <summary>
    /// Static, so a value set before any instance exists is visible to the new one. Only the
    /// initializer sets MAIN_MENU, so the last assigned value stays until it is set again.
    /// </summary>
    public static LeaderboardState.Source source = LeaderboardState.Source.MAIN_MENU;
    private UILeaderboard _leaderboardScreen;

    public void OnLoadLeaderboard(GameObject obj)
    {
    }

    public void Destroy()
    {
    }

    // ----------------------------------------------------
    public static void PushMe(ITouchable sender)
    {
    }

    // ----------------------------------------------------
    public static void PopMe(ITouchable sender)
    {
    }

    // ----------------------------------------------------
    public static void OnRefreshBtn(ITouchable sender)
    {
    }

    public override YieldInstruction OnAdd() { return null; }
    public override YieldInstruction OnRemove() { Destroy(); return null; }
    public override YieldInstruction OnSuspend() { return null; }
    public override YieldInstruction OnResume() { return null; }
}
