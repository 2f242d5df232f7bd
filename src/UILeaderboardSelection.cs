/*
 * Component for one leaderboard selection entry in a UIArray, holding its anchor, title text and
 * radio panel, with anchor spacing 0.5 by default.
 */
using UnityEngine;
using Zenmetor.Localization;

//THIS CODE WAS COPIED FROM UIGameModeSelection

public class UILeaderboardSelection : MonoBehaviour
{

    #region ivars
    public float anchorOffsetSpacing = 0.5f;

	private UIAnchor _Anchor;
	
	private UITextGO _Title;

	private UIRadioPanel _RadioPanel;
	
	#endregion // ivars

	#region MonoBehaviour
	void Start()
    {
    }
	
    void Update()
    {
	}
	
	void InitArrayItem(UIArray.UIItem item)
	{
	}

	#endregion // MonoBehaviour

	public void SetTitle(string title)
	{
	}
}
