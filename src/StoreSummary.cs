using UnityEngine;

/// <summary>
/// The store's summary of the product on sale: loaded, then initialised.
/// </summary>
public class StoreSummary : MonoBehaviour
{
	public string title;
	public bool isInited = false;

	public void Load()
	{
		title = RBPlatformIAP.Instance.GetProductTitleFromProductID(StorePurchaseMenu.purchaseSource);
	}

	public void init()
	{
		isInited = title != null;
	}
}
