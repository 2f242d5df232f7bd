/*
 * Component for one filter entry in a leaderboard filter UIArray, holding its anchor, filter title
 * text and radio panel, with anchor spacing 0.5 by default.
 */
using UnityEngine;
using Zenmetor.Localization;

//THIS CODE IS A COPY FOR UIGameModeSelection.cs

public class UILeaderboardFilter : MonoBehaviour
{

    #region ivars
    public float anchorOffsetSpacing = 0.5f;

	private UIAnchor _Anchor;
	
	private UITextGO _FilterTitle;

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
