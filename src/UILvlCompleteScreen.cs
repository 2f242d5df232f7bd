/*
 * Level-complete subscreen that shows the game, level, score and medal and moves its parts in
 * through animation callbacks. It has sound names for the title slam, the swoosh, the medal impact
 * and the record horn, and the three play flags for them all start false. moveInScoreIndex starts
 * at 0.
 */
using UnityEngine;
using Zenmetor.Localization;

public class UILvlCompleteScreen : UIIngameSubscreen
{

    //State Transition Sounds

    public string TitleSlamSFX = "SFX_ZENMETOR_BALCONY_LEVEL_TITLE_SLAM";
    public string SwooshSFX = "SFX_ZENMETOR_BALCONY_GENERIC_SWOOSH";
    public string MedalImpactSFX = "SFX_ZENMETOR_BALCONY_MEDAL_LAND_IMPACT";
    public string TaDahHornSFX = "SFX_ZENMETOR_BALCONY_NEW_RECORD_POP_TA_DA_HORN_STING";

    bool ShouldPlaySwoosh = false;
    bool ShouldPlayMedalImpact = false;
    bool ShouldPlayTaDahHorn = false;
	
	string m_gameName;
	string m_levelName;
	int m_score;
	
	int moveInScoreIndex = 0;
	
	#region Public Methods
	
	public void SetUpInfo()
	{
	}
	
	public void SetUpInfo(string gameName, string levelID, int score, RBGame.MedalLevel medal)
	{
	}

    
	public override void Init()
	{
	}
    

    // MEDAL

    public void Landing_Medal(UIAnchor anchor)
    {
    }

    void OnEndCallback_Medal()
    {
    }


    public void ScaleBounce_Medal(float t)
    {
        // Called with the animation time t on each update, and the scale is recomputed from t
        // alone, so no state carries over between calls.
        float inc = Utility.EaseOutBack(0, 1.582239f, t);

        // The same eased value scales x and y of the whole view root while z stays 1, so the
        // screen scales only in its own plane.
        GetUIView().root.transform.localScale = new Vector3(inc, inc, 1);
    }

    public void MoveIn_Medal()
    {
    }
    // LEVEL 

    public void Landing_LevelName(UIAnchor anchor)
    {
    }

    public void MoveIn_LevelName()
    {
    }

    // Scores

    public void MoveIn_Scores()
    {
    }

    // For Next Score Only

    public void MoveIn_NextScore(UIAnchor anchor)
    {
    }

    // Move out a bunch of stuff.. Not specific because they are mostly in the same scene/transition together

    public void MoveOut_Stuff()
    {
    }

    public void Reset_ScoreValues()
    {
    }


    public void FacebookLink(ITouchable sender)
    {
    }

    public void TwitterLink(ITouchable sender)
    {
    }

    void OnMoveInDescriptionUpdate(float t)
    {
    }

    void OnMoveInDescriptionEnd()
    {
    }
    #endregion // Public Methods
}
