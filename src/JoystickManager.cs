/*
 * Holds left and right GUIText labels alongside Unity Start and Update callbacks.
 */
using UnityEngine;

public class JoystickManager : MonoBehaviour
{
	public GUIText leftText;

	public GUIText rightText;

	private void Start()
	{
	}

	private void Update()
	{
	}
}
