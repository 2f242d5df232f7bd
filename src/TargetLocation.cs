/*
 * A target spot on a building, addressed by a public floor and column. It can be draped, switched
 * to an alternate target, and can spawn or destroy its Target.
 */
using UnityEngine;

public class TargetLocation : Targetable
{
	private Target m_Target;

	public int m_Column;

	public int m_Floor;

	private bool m_bUseAlternateTarget;

	protected override void OnSpawn()
	{
	}
	
	protected override void OnDespawn()
	{
	}

	public void SetAlt( bool enable )
	{
	}

	/// <summary>
	/// Floor comes before column here, the reverse of the field order.
	/// </summary>
	public void SetLocation( int floor, int column )
	{
	}
	
	public void SetColumn( int column )
	{
	}

	public void Drape( bool enable = true )
	{
	}

	/// <summary>
	/// The draped flag defaults to true.
	/// </summary>
	public void SpawnTarget( bool draped = true )
	{
	}

	public void DestroyTarget()
	{
	}
}
