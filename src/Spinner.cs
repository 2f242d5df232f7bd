/*
 * A component whose only member is a per-frame Update.
 */
using UnityEngine;

public class Spinner : MonoBehaviour
{
	private void Update()
	{
	}
}
