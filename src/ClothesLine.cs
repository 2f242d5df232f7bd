/*
 * Animates a scene object in response to triggers. It uses a 4 reference length, 0.5 between runs,
 * intensity 50 and frequency 1.8, and it keeps per-run length, intensity and frequency fields
 * alongside a flag for resetting them.
 */
using UnityEngine;

public class ClothesLine : MonoBehaviour
{
	private const float m_ReferenceAnimationLength = 4f;

	private const float m_TimeBetweenAnimations = 0.5f;

	private const float m_Intensity = 50f;

	private const float m_Frequency = 1.8f;

	private float m_AnimationStartTime;

	private float m_CurrentAnimationLength;

	private float m_CurrentAnimationIntensity;

	private float m_CurrentAnimationFrequency;

	private bool m_ResetValues;

	private void Start()
	{
	}
	
	private void Update()
	{
	}
	
	private void OnTriggerEnter( Collider other )
	{
	}
}
