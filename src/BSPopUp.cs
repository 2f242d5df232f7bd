/*
 * A score popup drawn through an RBGame. The three constructors build it from points with a time,
 * comment and world position; from points with a streak; or from a multiplier alone, each with
 * text and background colors. Absorb takes in another popup, and the Position helpers, Show, Hide,
 * SetFade and Update handle layout and visibility within a 0.85 lifetime and a 0.1 fade.
 */
using P31RestKit;
using UnityEngine;

public class BSPopUp
{
	private const float FADE_TIME = 0.1f;

	private const float LIFE_TIME = 0.85f;

	/// <summary>
	/// Screen coordinates are ints, so popup placement is in whole pixels.
	/// </summary>
	private int x;

	private int y;

	private int m_Points;

	private int m_Time;

	private string m_Comment;

	private UITexture m_Splat;

	private RBGame m_Game;

	private float m_ShowTime;

	private bool m_Visible;

	private bool m_Immortal;

	/// <summary>
	/// Flags whether the popup skips the normal placement path.
	/// </summary>
	private bool m_SpecialPositioning;

	public BSPopUp( RBGame game, int points, int time, string comment, Vector3 position, Color textColor, Color bkgndColor )
	{
	}

	public BSPopUp( RBGame game, int points, int streak, Color textColor, Color bkgndColor )
	{
	}
	
	public BSPopUp( RBGame game, int multiplier, Color textColor, Color bkgndColor )
	{
	}

	public void Absorb( BSPopUp other )
	{
	}
	
	public void Update()
	{
	}
	
	public void SetVisible( bool enable )
	{
	}
	
	public void Clear()
	{
	}
	
	public void SetFade( float fade )
	{
	}
	
	private void SetStartingTime()
	{
	}

	private void SetVisible()
	{
	}

	private void CreatePieces()
	{
	}
	
	/// <summary>
	/// Both outputs are set to 0, so every caller gets the screen origin.
	/// </summary>
	private void GetScreenLocation( out int x, out int y )
	{
		x = 0;
		y = 0;
	}
	
	/// <summary>
	/// Both widths come back as 0, so any layout that adds them gets no offset.
	/// </summary>
	private void GetPointWidths( out int numberWidth, out int suffixWidth )
	{
		numberWidth = 0;
		suffixWidth = 0;
	}
	
	private void PositionLargeSplat()
	{
	}

	private void PositionSmallSplat()
	{
	}

	private void PositionPoints( int offset )
	{
	}

	private void PositionComment( int offset )
	{
	}
	
	private void PositionFull()
	{
	}
	
	private void PositionPointsOnly()
	{
	}

	private void PositionCommentOnly()
	{
	}
	
	private void PositionPieces()
	{
	}
	
	public void Show()
	{
	}
	
	public void Hide()
	{
	}
}
