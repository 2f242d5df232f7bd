/*
 * Spawns and tracks targets for the game. It holds target locations grouped by floor, candidate
 * and active special objects per special type, tree noise objects, and timing for forced and
 * special spawns. SpawnTarget overloads go from the whole field, to an array of locations, to one
 * location.
 */
using System.Collections.Generic;
using P31RestKit;
using UnityEngine;

public class TargetSpawner : RBObject
{
	protected enum Axis
	{
		X,
		Y,
		Z
	}

	/// <summary>
	/// These height limits of 7 and 11 are private consts.
	/// </summary>
	private const float MAX_HEIGHT_FOR_10_POINTS = 7f;

	private const float MAX_HEIGHT_FOR_20_POINTS = 11f;

	/// <summary>
	/// A public static, so every spawner and outside code share one value, starting at 0.
	/// </summary>
	public static float m_fSpecialScale = 0;

	private const float SPAWN_INTERVAL = 2f;

	/// <summary>
	/// An array of lists, so each slot can hold a separate list of objects.
	/// </summary>
	private List<GameObject>[] m_SpecialLocations;

	private List<GameObject>[] m_ActiveSpecials;

	private List<GameObject> m_TreeNoises;

	/// <summary>
	/// A jagged array: the first index is the floor and each inner array holds that floor's
	/// locations.
	/// </summary>
	private TargetLocation[][] m_TargetLocationByFloor;

	private float m_NextForcedSpawnTime;

	/// <summary>
	/// One last-spawn time per slot, kept in step with the special lists.
	/// </summary>
	private float[] m_LastSpecialSpawnTime;

	protected override void OnSpawn()
	{
	}

	protected void SpawnTreeNoises()
	{
	}
	
	protected void DespawnTreeNoises()
	{
	}

	protected virtual void SpawnTargetLocations()
	{
	}

	protected override void OnDespawn()
	{
	}
	
	protected override void OnUpdate()
	{
	}

	private void SpawnDrape()
	{
	}

	private void SpawnTarget()
	{
	}
	
	private void SpawnTarget( TargetLocation[] spawners )
	{
	}

	private void SpawnTarget( TargetLocation spawner )
	{
	}
	
	private void SortBy( List<GameObject> list, TargetSpawner.Axis axis )
	{
	}

	/// <summary>
	/// Takes a reference x, so objects can be ordered by their x distance from it.
	/// </summary>
	private void SortByDistanceFromX( List<GameObject> list, float referenceX )
	{
	}
	
	public void UpdateSpecialSpawning()
	{
	}
	
	public void SpawnSpecial( BalconyShot.SpecialType type )
	{
	}
}
