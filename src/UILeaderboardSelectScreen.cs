/*
 * In-game subscreen with a level list UIArray, an init flag for it, and a level limit of 5.
 */
using UnityEngine;

public class UILeaderboardSelectScreen : UIIngameSubscreen
{
	#region ivars
	private const int LVL_MAX = 5;

	private UIArray _Level_list;

	private bool level_List_inited;
	#endregion // ivars

	#region Public Methods
	public override void Init()
	{
	}
	#endregion // Public Methods
}
