using UnityEngine;

/// <summary>
/// Sits in the first scene; its Start opens the main menu.
/// </summary>
public class BootStrapLoader : MonoBehaviour
{
	// Use this for initialization
	void Awake ()
	{
	}
	
	// Use this for initialization
	void Start ()
	{
		MainMenuState.PushMe(null);
	}
}
