using UnityEngine;
using System.Collections;

public class UIAccessors : MonoBehaviour
{
	/// <summary>
	/// Untyped table, so every lookup has to cast the value it gets back.
	/// </summary>
	private Hashtable _UIGOHashTable = new Hashtable();
}
