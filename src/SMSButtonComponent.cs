using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A button that runs the actions queued on it.
/// </summary>
public class SMSButtonComponent : MonoBehaviour
{
	public List<string> quadActions = new List<string>();

	public void ClearQuadActions()
	{
		quadActions.Clear();
	}
}
