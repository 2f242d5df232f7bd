/*
 * Plays an animation on a renderer object when a trigger is entered, and tracks the animation's
 * start time and total length.
 */
using UnityEngine;

public class SlowWire : MonoBehaviour
{
	public GameObject m_RendererObject;

	private float m_AnimationStartTime;

	private float m_TotalAnimationLength;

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
