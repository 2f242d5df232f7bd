/*
 * A base RBObject that implements ITargetable. It gives each instance an id from a static counter
 * and holds enable, priority, bend distance and a min and max time window. Subclasses feed these
 * through virtual write-only properties, and the interface methods read them back.
 */
using P31RestKit;
using UnityEngine;

public class Targetable : RBObject, ITargetable
{
	/// <summary>
	/// Static, so ids come from one counter shared by every Targetable.
	/// </summary>
	private static int s_NextID = 0;

	private int m_ID;

	private float m_LastAimTime;

	private float m_LastMissTime;

	private bool _enable;

	private int _priority;

	private float _bendDistance;

	private float _minTime;

	private float _maxTime;

	protected override void OnSpawn()
	{
	}
	
	protected override void OnDespawn()
	{
	}

	private void OnDestroy()
	{
	}

	/// <summary>
	/// These properties are setter-only and virtual, so subclasses supply their values and can
	/// override them.
	/// </summary>
	protected virtual bool TargetableEnable
	{
		set
		{
		}
	}
	
	protected virtual int Priority
	{
		set
		{
		}
	}
	
	protected virtual float BendDistance
	{
		set
		{
		}
	}
	
	protected virtual float MinTime
	{
		set
		{
		}
	}
	
	protected virtual float MaxTime
	{
		set
		{
		}
	}
	
	protected virtual Vector2 HitBoxSize
	{
		set
		{
		}
	}
	
	protected virtual Vector3 Acceleration
	{
		set
		{
		}
	}

	public void NotifyGoodAim()
	{
	}
	
	public void NotifyBadAim()
	{
	}

	public int GetID() { return m_ID; }
	/// <summary>
	/// True only when the window has positive width; with min 2 and max 2 it is false.
	/// </summary>
	public bool TimingGauge() { return _maxTime > _minTime; }
	/// <summary>
	/// Reads the flag set through TargetableEnable.
	/// </summary>
	public bool AllowedTarget() { return _enable; }
	public float GetMaxBend() { return _bendDistance; }
	/// <summary>
	/// Returns -1 for every instance.
	/// </summary>
	public float GetLayer() { return -1; }
	/// <summary>
	/// Returns false for any ray.
	/// </summary>
	public bool WithinHitbox(Ray ray) { return false; }
	/// <summary>
	/// Both ends are included: with min 1 and max 3, times 1 and 3 pass and 3.1 fails.
	/// </summary>
	public bool WithinTime(float time) { return time >= _minTime && time <= _maxTime; }
	/// <summary>
	/// Gives the distance outside the window. With min 1 and max 3, a time of 0.5 gives 0.5, a time
	/// of 2 gives 0, and a time of 4 gives 1.
	/// </summary>
	public float TimeError(float time) { return time < _minTime ? _minTime - time : Mathf.Max(0, time - _maxTime); }
	/// <summary>
	/// Returns the component's own GameObject.
	/// </summary>
	public GameObject GetGameObject() { return gameObject; }
}
