/*
 * Holds a UIToolkit reference, a toolkit name and a useParentToolkit flag.
 */
using UnityEngine;

public class UIToolkitChild : MonoBehaviour {
	
	public UIToolkit toolkit;
	
	public string toolkitName;
	
	public bool useParentToolkit = false;

	// Use this for initialization
	void Start () {
	}
	
	public void SetToolkit()
	{
	}
}
