using UnityEngine;

/// <summary>
/// Component with empty Awake and Start hooks.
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
