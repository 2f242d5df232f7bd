using UnityEngine;

/// <summary>
/// On the MainmenuSubscreenRoot view: subscreenRoot is its child that holds the panels.
/// </summary>
public class MainmenuSubscreenRoot : MonoBehaviour
{
	public GameObject subscreenRoot;

	void Awake()
	{
		subscreenRoot = transform.Find("Subscreens").gameObject;
	}
}
