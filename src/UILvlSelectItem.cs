/*
 * One level button in the level select grid, with its index, lock state and leaderboard type, row
 * and column limits of 3 and 2, and a static click handler.
 */
using UnityEngine;
using Zenmetor.Localization;

public class UILvlSelectItem : UIAccessors
{
	#region ivar
	private const int ROW_MAX = 3;
	private const int COL_MAX = 2;
 
	public float anchorOffsetSpacing = 0.5f;
	public int index = 0;
    private bool locked = false;
	
	private UIAnchor _Anchor;

    private PluginManager.LeaderboardType _type;
	#endregion // ivar

	private void InitArrayItem(UIArray.UIItem item)
	{
	}

    public void LoadInfo()
    {
    }

    public void UpdateLock()
    {
    }

    public void UpdateRank()
    {
    }

    void rankInfoUpdate()
    {
    }

    public void setInfoFont()
    {
    }

    public void LockItem(bool lockit)
    {
    }

    /// <summary>
    /// Static, so it can be hooked to a button without an item instance; it receives only the
    /// sender button.
    /// </summary>
    public static void OnBtnClick(UIButton sender)
    {
    }

    void PushAchievementScreen()
    {
    }

    void PushLeaderboardScreen()
    {
    }
}
