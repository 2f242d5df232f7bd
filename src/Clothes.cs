/*
 * A resettable scene object with a falling flag and a saved parent transform; it reacts to
 * collisions and restores itself through ResetObject.
 */
using UnityEngine;

public class Clothes : MonoBehaviour, IResetable
{
	private bool m_Falling;

	private Transform m_ParentTransform;

	private void Start()
	{
	}
	
	private void Update()
	{
	}
	
	public void ResetObject()
	{
	}

	private void OnCollisionEnter( Collision info )
	{
	}
}
