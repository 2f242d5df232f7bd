using UnityEngine;
using Zenmetor.Localization;

/// <summary>
/// Talking-head screen: the image lands first, then the title, the description and the social icons
/// move in.
/// </summary>
public class UITalkingHeadScreen : UIIngameSubscreen
{
	public string TitleSlamSFX = "SFX_ZENMETOR_BALCONY_LEVEL_TITLE_SLAM";
	
	public bool TalkingHeadImgLanded = false;
	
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
