/*
 * Trigger-collider component holding a reference to a listener GameObject.
 */
using UnityEngine;

public class Detector : MonoBehaviour
{
	public GameObject m_Listener;

	private void OnTriggerEnter(Collider collider)
	{
	}
}
