/*
 * In-game subscreen for a talking-head dialogue that pages through message frames, switches
 * message panels and fills the highscore, rank and achievement texts. Its buttons and texts are
 * found by child name on each access. messageFrame indexes the children of Messages: showNextMsg
 * advances it and shows that child alone, and isLastMessageFrame tells when the end is reached.
 * attachSubscreenAnimation adds a handler to onInitDone and starts a late init, so the handler
 * runs a frame later.
 */
using UnityEngine;
using Zenmetor.Localization;

public class UITalkingHeadScreen : UIIngameSubscreen
{
	public string TitleSlamSFX = "SFX_ZENMETOR_BALCONY_LEVEL_TITLE_SLAM";
	
	public bool TalkingHeadImgLanded = false;
	
	/// <summary>
	/// The message frame shown now, of the Messages children.
	/// </summary>
	private int messageFrame = 0;
	
	/// <summary>
	/// Each button property looks its child up by name on every read rather than caching it.
	/// </summary>
	public UIButtonGO _continueButton { get { return UIGO<UIButtonGO>("ContinueButton"); } }
	public UIButtonGO _dismissButton { get { return UIGO<UIButtonGO>("DismissButton"); } }
	public UIButtonGO _dialogButton { get { return UIGO<UIButtonGO>("DialogButton"); } }
	
	#region Public Methods
	
	public override void Init()
	{	
    }
	
	public void clearEvents()
	{
	}
	
	public void setupInfo(string title, string desc)
	{
	}
	
	/// <summary>
	/// Shows MessagePanel n and hides the other message panels.
	/// </summary>
	public void setActivePanel(int panel)
	{
		// Every child of Panels is switched: setActivePanel(2) turns on the child named
		// MessagePanel2 and turns off every other child, whatever its name. A number with no
		// matching child hides them all.
		foreach (Transform child in UIGO("Panels").transform)
			child.gameObject.SetActive(child.name == "MessagePanel" + panel);
	}
	
	/// <summary>
	/// onAnimationEnd is called when the screen's opening animation (its late init) ends.
	/// </summary>
	public void attachSubscreenAnimation(System.Action<UISubscreen> onAnimationEnd)
	{
		// Added with += and not removed here, so each call adds one more handler, and all of them
		// run on the next init done.
		onInitDone += onAnimationEnd;
		// The late init waits one frame before raising onInitDone; if disableOnInitDone is set,
		// the screen is deactivated right after the handlers run.
		InitCoroutine(true);
	}
	
	public void serAchievementToHighscoreDisplay(string text)
	{
		UIGO<UITextGO>("AchievementDisplay").text = text;
	}
	
	public void setRankToHighscoreDisplay(string text)
	{
		UIGO<UITextGO>("RankDisplay").text = text;
	}
	
	public void setScoreToHighscoreDisplay(string text)
	{
		UIGO<UITextGO>("ScoreDisplay").text = text;
	}
	
	public void enableFacebookButton(bool enabled)
	{
		UIGO("FacebookButton").SetActive(enabled);
	}
	
	public void hideAllAchievementPanels()
	{
		UIGO("Achievements").SetActive(false);
	}
	
	public void showAchievements()
	{
		UIGO("Achievements").SetActive(true);
	}
	
	public int getMessageFrameCount()
	{
		// Counts every child of Messages, active or not.
		return UIGO("Messages").transform.childCount;
	}
	
	public bool isLastMessageFrame()
	{
		// With 3 frames the last index is 2, and >= also counts an index past the end as last;
		// with no children the limit is -1, so every frame counts as last.
		return messageFrame >= getMessageFrameCount() - 1;
	}
	
	/// <summary>
	/// Shows the next message frame alone.
	/// </summary>
	public void showNextMsg()
	{
		// Increments before showing, so the first call moves from frame 0 to frame 1; a call at
		// the last frame moves past the end and hides every child.
		messageFrame++;
		Transform messages = UIGO("Messages").transform;
		for (int i = 0; i < messages.childCount; i++)
			messages.GetChild(i).gameObject.SetActive(i == messageFrame);
	}

    #region TITLE

    public void Landing_TalkingHeadImg(UIAnchor anchor)
    {
    }

    public void MoveIn_Title()
    {
    }
   #endregion // TITLE


    #region Description

    public void MoveIn_Desc(UIAnchor anchor)
    {
    }

    void OnEndCallback_Desc()
    {
	}

    public void ScaleBounce_Desc(float t)
    {
    }

    public void MoveOut_Text()
    {
    }

    public void HideDescription()
    {
    }
   #endregion

    #region TALKING HEAD IMAGE

    public void MoveIn_TalkingHeadImg()
    {
    }

    public void MoveOut_TalkingHeadImg()
    {
    }
   #endregion

    #region SOCIAL NETWORK ICONS

    public void LiveUpdate_SNIcons(bool enabled)
    {
    }

    public void OnEndCallback_SNIcons(UIAnchor anchor)
    {
    }

    public void MoveIn_SNIcons()
    {
    }

    public void MoveOut_SNIcons()
    {
    }
  #endregion

    void OnMoveInDescriptionUpdate(float t)
    {
    }

    void OnMoveInDescriptionEnd()
    {
    }
    #endregion // Public Methods
}
