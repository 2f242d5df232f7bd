/*
 * A GameState holding a UIAchievements screen reference and a static instance slot, entered and
 * left through static PushMe and PopMe that take the touched sender. Each of its four lifecycle
 * hooks returns null, so none hands back a YieldInstruction to wait on.
 */
using UnityEngine;

public class AchievementPageState : GameState
{
    private UIAchievements _achievementScreen;

    private static AchievementPageState _instance = null;

    public void OnLoadAchievementPage(GameObject obj)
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

    public override YieldInstruction OnAdd() { return null; }
    public override YieldInstruction OnRemove() { return null; }
    public override YieldInstruction OnSuspend() { return null; }
    public override YieldInstruction OnResume() { return null; }
}
