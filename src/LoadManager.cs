using UnityEngine;

/// <summary>
/// Lives for the whole run, so the coroutines it runs outlive the state that started them.
/// </summary>
public class LoadManager : MonoBehaviour
{
	private static LoadManager instance = null;

	public static LoadManager Instance
	{
		get
		{
			if (instance == null)
			{
				instance = new GameObject("LoadManager").AddComponent<LoadManager>();
				DontDestroyOnLoad(instance.gameObject);
			}
			return instance;
		}
	}
}
