/*
 * A BallLauncher variant that overrides the shot-ready and shooting hooks and AnalyzePoints. None
 * of the overrides calls the base version, so whatever the base class would do at those points is
 * replaced.
 */
using UnityEngine;

public class BLDrag : BallLauncher
{
	protected override void OnShotReadyUpdate()
	{
	}
	
	protected override void OnShotReadyBegin()
	{
	}
	
	protected override void OnShotReadyTouchStart( Vector2 screenPos )
	{
	}
	
	protected override void OnShotReadyTouchDrag( Vector2 screenPos )
	{
	}
	
	protected override void OnShotReadyTouchEnd( Vector2 screenPos )
	{
	}
	
	protected override void OnShootingBegin()
	{
	}
	
	protected override void OnShootingTouchDrag( Vector2 screenPos )
	{
	}
	
	protected override void AnalyzePoints()
	{
	}
	
	protected override void OnShootingTouchEnd( Vector2 screenPos )
	{
	}
}
