/*
 * Component for one game-mode entry in a UIArray, holding its anchor, title text and radio panel;
 * the anchor offset spacing defaults to 0.5.
 */
using UnityEngine;
using Zenmetor.Localization;

public class UIGameModeSelection : MonoBehaviour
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
