/*
 * Leaderboard subscreen that lists scores a page at a time and has filter and selection panels.
 * Init subscribes to UIArray.OnLoadDone before asking UIArray to build its five arrays, and
 * Shutdown removes that handler again. The page buttons move m_StartOffset in steps of 11, clamp
 * it at zero going up, and reload the list. The screen also keeps the chosen leaderboard and type,
 * plus the player's rank, latest scores and entry position for a position summary.
 */
using Zenmetor.Localization;
using P31GUI;
using UnityEngine;

public class UILeaderboard : UISubscreen
{
    private float popupSpeed = 1f;

    #region ivars
    /// <summary>
    /// Where the player's own entry sits relative to the page on screen; NO_ENTRY, 0, is the value
    /// playerEntryPosition starts with.
    /// </summary>
    private enum PlayerEntryPos
    {
        NO_ENTRY = 0,
        ABOVE,
        ON_SCREEN,
        BELOW
    }

    private UIArray _LeaderBoard_left_filter_Array;
    private bool leaderBoard_left_filter_inited = false;
    private UIArray _LeaderBoard_right_filter_Array;

    private UIArray _LeaderBoard_GameMode_Array;
    private bool leaderBoard_right_filter_inited = false;

    private UIArray _LeaderBoard_list;
    private bool leaderBoard_List_inited = false;
    
    private UIArray _LeaderBoard_Selection_Array;
    private bool leaderBoard_SelectionArray_inited = false;

    private UIAnchor _LeaderBoard_Filters_Root;
    private UIAnchor _LeaderBoard_Selection_Root;

    private UIButtonGO _LeaderBoard_SelectionBtn;
    private UITextGO _LeaderBoard_SelectionBtnTitle;

    private UIButtonGO _LeaderBoard_LeftFilterBtn;
    private UITextGO _LeaderBoard_LeftFilterBtnTitle;

    private UIButtonGO _LeaderBoard_RightFilterBtn;
    private UITextGO _LeaderBoard_RightFilterBtnTitle;

    private UIArray _GameModes;
    
    private UIRadioPanel _LeftFilterRadioPanel;
    private UIRadioPanel _RightFilterRadioPanel;
    private UIRadioPanel _LeaderboardSelectionRadioPanel;

    private int m_Mode = 0;
    public float FilterAnimDuration = 0.25f;
    /// <summary>
    /// Easing used for the filter panel moves, together with FilterAnimDuration.
    /// </summary>
    private Utility.EasingFunc FilterAnimEasingFunc = Utility.EaseBack;

    private PluginManager.eScoreMode m_Leaderboard;
    private PluginManager.LeaderboardType m_Type;

    /// <summary>
    /// Index of the first entry of the shown page; it starts at 0 and the page buttons move it by
    /// 11.
    /// </summary>
    public int m_StartOffset = 0;
    /// <summary>
    /// OnClickPageDown clears this before a reload and reads it afterwards to decide whether to
    /// request the next page.
    /// </summary>
    public bool m_EndOfList = false;

    // position summary stuff
    PluginManager.LeaderboardType positionType;
    int positionRank;
    PluginManager.Scores latestScores;
    PlayerEntryPos playerEntryPosition = PlayerEntryPos.NO_ENTRY;
    #endregion // ivars

    #region Public Methods
    public override void Init()
	{
        // Subscribing before the Make calls lets any array load that completes during Make still
        // reach OnLeaderboardInitDone. OnLoadDone is static and keeps this screen referenced until
        // Shutdown unsubscribes.
        UIArray.OnLoadDone += OnLeaderboardInitDone;

        // The first argument is the name of this screen's view object, and the second is the path
        // of the array under it.
        UIArray.Make(_UIView.name, "Leader Board Screen/LeaderBoard_Array");
        UIArray.Make(_UIView.name, "Leader Board Screen/LeaderBoard_Filter_Array");
        UIArray.Make(_UIView.name, "Leader Board Screen/LeaderBoard_Filter_GameMode_Array");
        UIArray.Make(_UIView.name, "FilterLeft/filter_list");
        UIArray.Make(_UIView.name, "FilterRight/filter_list");
	}	

    private void OnLeaderboardInitDone(UISubscreen subscreen)
	{
	}

	public override void Shutdown()
	{
    	// Pairs with the subscription in Init; calling Init twice without Shutdown in between adds
    	// the handler twice, and every load would then call it twice.
    	UIArray.OnLoadDone -= OnLeaderboardInitDone;
	}
	// update selected game mode text
    private void UpdateLevelSelectPanel()
    {
    }

	void OnRadioButtonChanged(UIRadioPanel sender, int selected)
	{
	}

    // update the ui with the data from the server levels
    private void UpdateLeaderboard()
    {
    }

    // user initiated a named filter change
    public void OnGameModeChanged(UIRadioPanel sender, int selected)
    {
	}

    public void OnClickPageUp(ITouchable sender)
    {
        // Steps back 11 entries and clamps at 0: from offset 5, 5 - 11 = -6 becomes 0, so the
        // first page is shown.
        m_StartOffset -= 11;
        if (m_StartOffset < 0)
            m_StartOffset = 0;

        LeaderboardPageUp();
    }

    public void OnClickPageDown(ITouchable sender)
    {
        // Reset first, so the flag read below reflects only the reload that follows.
        m_EndOfList = false;
        // The offset moves forward before the reload, for example from 22 to 33, so
        // UpdateLeaderboard runs for the new page.
        m_StartOffset += 11;
        UpdateLeaderboard();

        // When the reload has marked the end of the list, no page-down request is made; the list
        // is refreshed again either way.
        if (m_EndOfList)
        {
        }
        else
        {
            LeaderboardPageDown();
        }

        UpdateLeaderboard();
    }
    
    public void OnClickTopPage(ITouchable sender)
    {
    }

    public void OnClickBtmPage(ITouchable sender)
    {
    }

    public void OnClickMidPage(ITouchable sender)
    {
    }

    public void MoveOutFilters( bool skipAnim ){
    }
    public void MoveOutSelection( bool skipAnim ){
    }
	
	public void MoveInFilters( ITouchable sender)
	{
	}
	
	public void MoveInSelection( ITouchable sender)
	{
	}
	
	public void FiltersEndCallback( UIAnchor anchor)
	{
	}

    public void loadLeaderboard()
    {
    }

    public void loadLeaderboard( PluginManager.eScoreMode leaderboard, int time, int country, int social)
    {
    }

    public void LeaderboardPageDown()
    {
    }

    public void LeaderboardPageBtm()
    {
    }

    public void LeaderboardPageUp()
    {
    }

    public void LeaderboardPageTop()
    {
    }

    public void LeaderboardPageCenter()
    {
    }

    public void refreshLeaderboard(PluginManager.Scores scores)
    {
    }
    #endregion // Public Methods
}
