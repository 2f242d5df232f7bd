/*
 * LoadController, run through the Instance getter, makes the one instance and hooks every
 * IAPPurchaseManager event: purchase and restore-start events re-raise the static fire* actions,
 * received products are cached by ID before fireProductsUpdated, and restored IDs are marked
 * purchased.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

/// <summary>
/// The game's side of the store: asks the billing plug-in and raises the fire* events from what it
/// answers.
/// </summary>
public class RBPlatformIAP
{
	public static readonly string[] PRODUCT_IDS = { StoreUtils.COMET_X_3 };

	// The store's events; the open store state listens to them.

	public static Action fireTransactionBuying;
	public static Action fireTransactionCancelled;
	public static Action fireTransactionComplete;
	public static Action<string> fireTransactionUnlockFailed;
	public static Action fireRestoringPurchases;
	public static Action fireProductsUpdated;

	private static RBPlatformIAP instance = null;

	private readonly Dictionary<string, IAPProduct> m_Products = new Dictionary<string, IAPProduct>();

	public static RBPlatformIAP Instance
	{
		get
		{
			LoadController();
			return instance;
		}
	}

	public static void LoadController()
	{
		// Returning early keeps the handlers subscribed once; a second subscription would raise
		// each fire* action twice.
		if (instance != null)
			return;
		instance = new RBPlatformIAP();
		IAPPurchaseManager store = IAPPurchaseManager.Instance;
		store.ProductsReceived += instance.OnProductsReceived;
		store.PurchaseStarted += id => Raise(fireTransactionBuying);
		store.PurchaseCancelled += id => Raise(fireTransactionCancelled);
		store.PurchaseSucceeded += id => Raise(fireTransactionComplete);
		// Failures carry the store's error text, so they need the string action rather than Raise.
		store.PurchaseFailed += (id, error) => { if (fireTransactionUnlockFailed != null) fireTransactionUnlockFailed(error); };
		store.RestoreStarted += () => Raise(fireRestoringPurchases);
		// A restore raises no fire* action; it only unlocks each returned ID.
		store.RestoreFinished += ids => ids.ForEach(instance.unlockPurchasedProduct);
	}

	private static void Raise(Action handlers)
	{
		if (handlers != null)
			handlers();
	}

	private void OnProductsReceived(List<IAPProduct> products)
	{
		foreach (IAPProduct product in products)
			m_Products[product.productId] = product;
		Raise(fireProductsUpdated);
	}

	public bool canMakePurchases()
	{
		return IAPPurchaseManager.Instance.CanMakePayments();
	}

	public void populateItemPricesForDisplay()
	{
		IAPPurchaseManager.Instance.RequestProducts(PRODUCT_IDS);
	}

	public string GetProductTitleFromProductID(string productID)
	{
		IAPProduct product;
		// Unknown or not-yet-received IDs fall back to themselves, e.g. "comet_x_3"; the null
		// check keeps TryGetValue from throwing.
		return productID != null && m_Products.TryGetValue(productID, out product) ? product.title : productID;
	}

	public void purchaseProduct(string productID)
	{
		IAPPurchaseManager.Instance.Purchase(productID);
	}

	public void RestorePurchasedProducts()
	{
		IAPPurchaseManager.Instance.RestoreCompletedTransactions();
	}

	public void unlockPurchasedProduct(string productID)
	{
		// Writes 1 under "Purchased_" plus the ID, e.g. "Purchased_comet_x_3".
		PlayerPrefs.SetInt("Purchased_" + productID, 1);
	}

	public static string SystemCurrencyToString(int amount)
	{
		// Invariant N0 gives comma-grouped whole numbers: 1234567 prints "1,234,567".
		return amount.ToString("N0", CultureInfo.InvariantCulture);
	}
}
