/*
 * Selectable leaderboard entry in a UIArray that keeps its index, anchor and spacing, with row and
 * column limits of 3 and 2.
 */
using UnityEngine;

public class UILeaderboardSelectItem : UIAccessors
{
	#region ivar
	private const int ROW_MAX = 3;
	private const int COL_MAX = 2;

	public float anchorOffsetSpacing;
	public int index;

	private UIAnchor _Anchor;
	#endregion // ivar

	public void InitArrayItem(UIArray.UIItem item)
	{
	}
}
