using UnityEngine;

/// <summary>This class serves a bridge between Runabout Objects and the Spawn Pool.
/// If your class is derived from Runabout Object, you don not have to worry about this.
/// If you are deriving from MonoBehaviour, you should be. 
/// Ideally, this class would not exist and would be integrated into MonoBehaviour.</summary>
public class Spawnable : MonoBehaviour
{
	// the spawn manager uses this data to refer back to the pool.
	// you can ignore these fields
	[HideInInspector]	public string		m_PrefabName;
	/// <summary>
	/// Pool that owns this object. It stays null until a SpawnManager assigns it.
	/// </summary>
	[HideInInspector]	public SpawnManager	m_MySpawnManager=null;
	
	/// <summary>
	/// Hands the object back to the pool it came from.
	/// </summary>
	public void Despawn()
	{
	}
	
	/// <summary>
	/// Spawn and Despawn pair with the OnSpawn and OnDespawn hooks.
	/// </summary>
	public void Spawn()
	{
	}
	
	protected virtual void OnSpawn()
	{
	}
	
	protected virtual void OnDespawn()
	{
	}
}
