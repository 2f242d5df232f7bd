/*
 * Score entry on the level-complete screen that rolls its value up and then moves in. It keeps a
 * sound name for each step, a roll-up time of 0.3 seconds and a move-in time of about 0.53
 * seconds, plus the range between minScore and maxScore.
 */
using UnityEngine;
using Zenmetor.Localization;

public class UILvlCompleteScore : UIAccessors {

    #region Vars / Props
    //State Transition Sounds
    public string rollUpSFX = "SFX_BALCONY_LEADERBOARD_SCORE_CALCULATE";
    public string puffSFX = "SFX_BALCONY_LEADERBOARD_SCORE_SHOW";

    private float rollUpDuration = 0.3f;

    public string slideInSFX = "SFX_BALCONY_GENERIC_MOVEIN_SCORE";
    public float moveInDuration = 0.5333334f;

    public int index = -9;

    int RollUpDigits = 0;

    int minScore;
    int maxScore;

    #endregion // Vars / Props

    /// <summary>
    /// Static, so one count is shared by every score entry rather than kept per entry.
    /// </summary>
    private static int RollUpCount = 0;

    #region Public Methods
    public void InitArrayItem(UIArray.UIItem item){
    }

    void OnDestroy( ){
    }
    // Not sure why there's a float and an UIAnchor for their roll up callbacks
    public void RollUp(UIAnchor anchor){
    }

    void OnEndRollup(){
    }

    public void RollUp(float t){
    }

    public void ResetValue(){
    }

    public void MoveIn(){
    }

    void OnMoveInUpdate(float t){
    }

    void OnMoveInEnd(){
    }
#endregion // Public Methods
}
