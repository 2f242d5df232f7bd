/*
 * A scene monorail component that keeps repeat, iteration and start times and references to tuning
 * values and sounds.
 */
using UnityEngine;

public class Monorail : MonoBehaviour
{
	private float m_RepeatTime;

	private float m_IterationTime;

	private float m_StartTime;

	private BalconyShotVariables _bstweak;

	private BalconyShotSounds _sounds;

	private void Start()
	{
	}

	private void ResetTime()
	{
	}
	
	private void Update()
	{
	}
}
