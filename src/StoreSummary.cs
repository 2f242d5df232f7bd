using UnityEngine;

/// <summary>
/// The store's summary of the product on sale: loaded, then initialised.
/// </summary>
public class StoreSummary : MonoBehaviour
{
	public bool isLoaded = false;
	public bool isInited = false;

	public void Load()
	{
		isLoaded = true;
	}

	/// <summary>
	/// Needs Load first.
	/// </summary>
	public void init()
	{
		isInited = isLoaded;
	}
}
