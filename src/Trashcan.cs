/*
 * A resettable trash can with a falling flag and a lid object; it reacts to collisions and
 * restores itself through ResetObject.
 */
using UnityEngine;

public class Trashcan : MonoBehaviour, IResetable
{
	private bool m_Falling;

	public GameObject m_Lid;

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
