/*
 * MonoBehaviour whose only member is the Start callback Unity runs once.
 */
using UnityEngine;

public class PanelManager : MonoBehaviour
{
	private void Start()
	{
	}
}
