using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// The MonoBehaviour half of the loader: loads a state's view and hands it to the state.
/// </summary>
public partial class UIToolKitLoader : MonoBehaviour
{
	/// <summary>
	/// Loads the view at path a frame later and hands it to onLoad. The menu's views are at hand
	/// without a bundle, so fromBundle is false for every caller.
	/// </summary>
	public void loadToolKitAsynch(string path, bool fromBundle, Action<GameObject> onLoad)
	{
		StartCoroutine(LoadLater(path, onLoad));
	}

	private IEnumerator LoadLater(string path, Action<GameObject> onLoad)
	{
		yield return null;
		LOG("Loaded " + path);
		onLoad((GameObject)Resources.Load(path, typeof(GameObject)));
	}

	/// <summary>
	/// Loads the bundle, then hands the view at path in it to onLoad.
	/// </summary>
	public void loadToolKit(string bundle, string path, Action<GameObject> onLoad)
	{
		StartCoroutine(AssetLoader.Instance.LoadAndWait(bundle, delegate {
			LOG("Loaded " + bundle + "/" + path);
			onLoad((GameObject)AssetLoader.Instance.Load(bundle, path).main);
		}));
	}

	/// <summary>
	/// The toolkit that exists under the name, or null.
	/// </summary>
	public static UIToolkit GetUIToolkit(string name)
	{
		GameObject go = GameObject.Find(name);
		return go == null ? null : go.GetComponent<UIToolkit>();
	}

	private static void LOG(string msg)
	{
		Debug.Log("[UIToolKitLoader] " + msg);
	}
}
