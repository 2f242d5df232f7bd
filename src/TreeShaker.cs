/*
 * Shakes an object each frame on the z and x axes. Z uses amount 1 and x uses 0.5, with
 * per-instance periods that start from the constants and vary by a 0.1 random ratio.
 */
using UnityEngine;

public class TreeShaker : MonoBehaviour
{
	private const float Z_PERIOD = 0.47746482f;

	private const float X_PERIOD = 0.63661975f;

	private const float Z_AMOUNT = 1f;

	private const float X_AMOUNT = 0.5f;

	private const float RANDOM_RATIO = 0.1f;

	/// <summary>
	/// These per-instance periods can differ from the constants so that trees do not move in step.
	/// </summary>
	private float m_zPeriod;

	private float m_xPeriod;

	private void Start()
	{
	}
	
	private void Update()
	{
	}
}
