using UnityEngine;
using System.Collections;

public class UIAccessors : MonoBehaviour
{
	/// <summary>
	/// Untyped table, so every lookup has to cast the value it gets back.
	/// </summary>
	private Hashtable _UIGOHashTable = new Hashtable();
	
	/// <summary>
	/// The child object at path under this one, looked up once and kept in the table.
	/// </summary>
	protected GameObject UIGO(string path)
	{
		GameObject go = _UIGOHashTable[path] as GameObject;
		if (go == null)
		{
			Transform t = transform.Find(path);
			go = t == null ? null : t.gameObject;
			_UIGOHashTable[path] = go;
		}
		return go;
	}
	
	protected T UIGO<T>(string path) where T : Component
	{
		GameObject go = UIGO(path);
		return go == null ? null : go.GetComponent<T>();
	}
}
