/*
 * Achievements subscreen that shows one game type's achievements a page at a time, with a
 * game-mode radio panel and page up and down buttons. It keeps the full list and the current
 * page's slice, and also keeps a cached page and game type next to the current ones.
 */
using System.Collections.Generic;
using UnityEngine;
using Zenmetor.Localization;

public class UIAchievements : UISubscreen {
    /// <summary>
    /// Size of one page of achievements.
    /// </summary>
    private const int PER_PAGE = 5;
    
    public int page = 0;
    public ScoreManager.GameType gameType = ScoreManager.GameType.STREET_STYLE;

    private List<ScoreManager.AchievementInfo> _achievements;
    private List<ScoreManager.AchievementInfo> _achievementpage;

    /// <summary>
    /// Both cached values start at -1, which is below any valid page index.
    /// </summary>
    private int _cachedPage = -1;
    public ScoreManager.GameType _cachedGameType = (ScoreManager.GameType)(-1);

    private ScoreManager _scoreManager;

    private UIArray _GameModes;
    private UIArray _AchievementsList;

    private bool achievementsList_inited = false;

    #region MonoBehaviour
    void Start()
    {
    }

    void Update()
    {
    }
    #endregion // MonoBehaviour

    #region Public Methods
    public override void Init()
    {
    }

    public void UpdatePage()
    {
    }

    public void OnGameModeChanged(UIRadioPanel sender, int selected)
    {
    }

    public void OnClickPageUp(ITouchable sender)
    {
    }

    public void OnClickPageDown(ITouchable sender)
    {
    }

    public void loadAchievements()
    {
    }

    #endregion // Public Methods
}
