/*
 * An on-screen crosshair drawn through an RBGame. It is positioned from a world position, with
 * fade, scale, show and hide calls, 0.1 fade, 0.5 bounce and 2 pulse timing, and a stored
 * transition start time.
 */
using P31RestKit;
using UnityEngine;

public class CrossHair
{
	private const float FADE_TIME = 0.1f;

	private const float BOUNCE_TIME = 0.5f;

	private const float PULSE_CYCLE = 2f;

	private int x;

	private int y;

	private UITexture m_CrossHair;

	private RBGame m_Game;

	private float m_TransitionStartTime;

	private bool m_Visible;

	/// <summary>
	/// Takes the RBGame it draws through.
	/// </summary>
	public CrossHair( RBGame game )
	{
	}

	public void SetPosition( Vector3 pos )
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
	
	public void SetScale( float scale )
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
	
	private void PositionCrossHair()
	{
	}
	
	public void Show()
	{
	}
	
	public void Hide()
	{
	}
}
