/*
 * One row of the leaderboard list, with score, position and player name texts and a rank texture
 * placed under an anchor.
 */
using UnityEngine;
using Zenmetor.Localization;

public class UILeaderboardItem : MonoBehaviour
{
	#region ivars
	public float anchorOffsetSpacing = 0.5f;

	private bool _highlighted;
	/// <summary>
	/// Has only a setter, so the highlight state can be set from outside but not read through this
	/// property.
	/// </summary>
	public bool highlighted
	{
		set{
		}
	}
	
	private UIAnchor _Anchor;

	private UITextGO _Score;
	private UITextGO _PlayerPos;
	private UITextGO _PlayerName;
	private UITextureGO _Rank;
	
	#endregion // ivars

	#region MonoBehaviour
	void Start()
	{
	}
	
	void InitArrayItem(UIArray.UIItem item)
	{
	}

	#endregion // MonoBehaviour

	#region Public Methods
	protected void SetColor(bool highlighted)
	{
	}

	public void SetRandomScore()
	{
	}

	public void SetScore(string text)
	{
	}

	public void SetRandomPlayerPos()
	{
	}

	public void SetPlayerPos(string text)
	{
	}

	public void SetPlayerName(string text)
	{
	}

	public void SetPlayerRank(string rankName)
	{
	}
	#endregion // Public Methods
}
