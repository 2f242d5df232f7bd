/*
 * Asset of BallFlapControl tuning: ActionDetails entries, MIN, MAX, wing offset and glow pulse.
 */
using UnityEngine;

public class BallFlapControlSO : ScriptableObject
{
	public BallFlapControl.ActionDetails[] m_ActionDetails;

	public float MIN;

	public float MAX;

	public float WING2_NORMAL_OFFSET;

	public AnimationCurve m_GlowPulse;

	public float m_GlowPulseLength;
}
