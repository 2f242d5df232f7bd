/*
 * Component for one achievement row inside a UIArray, keeping references to the row's anchor, icon
 * texture and points and text labels, which its public setters fill.
 */
using UnityEngine;

public class UIAchievementItem : MonoBehaviour
{
	#region ivars
	public float anchorOffsetSpacing;

	private UIAnchor _Anchor;

	private UITextureGO _Icon;
	private UITextGO _Points;
	private UITextGO _Text;
	#endregion // ivars

	static UIAchievementItem()
	{
	}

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

	#region Public Methods
	public void SetAchieved(bool truth)
	{
	}

	public void SetPoints(int points)
	{
	}

	public void SetText(string text)
	{
	}

	public void SetIcon(string icon)
	{
	}

	public void Blank()
	{
	}
	#endregion // Public Methods
}
