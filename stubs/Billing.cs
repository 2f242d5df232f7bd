// Stand-in for the billing plug-in (App Store / Google Play purchases). It answers unpaid: a
// purchase is cancelled and nothing is restored, unless a test's own call makes it pay.
using System;
using System.Collections.Generic;
using System.Linq;

public enum IAPStore { GooglePlay, iTunes }

public class IAPProduct
{
	public string productId;
	public string title;
	public string price;
}

public class IAPPurchaseManager
{
	public static readonly IAPPurchaseManager Instance = new IAPPurchaseManager();

	readonly Dictionary<string, IAPProduct> m_Catalogue = new Dictionary<string, IAPProduct>();
	readonly List<string> m_Owned = new List<string>();
	bool m_PayNext;

	public IAPStore Store { get; private set; }
	public bool Initialized { get; private set; }
	/// <summary>The device lets the user buy (parental settings); a test may turn it off.</summary>
	public bool PaymentsAllowed = true;

	public event Action<List<IAPProduct>> ProductsReceived;
	public event Action<string> PurchaseStarted;
	public event Action<string> PurchaseSucceeded;
	public event Action<string> PurchaseCancelled;
	public event Action<string, string> PurchaseFailed;
	public event Action RestoreStarted;
	public event Action<List<string>> RestoreFinished;

	public void Initialize(IAPStore store, bool verbose)
	{
		Store = store;
		Initialized = true;
	}

	public bool CanMakePayments() { return Initialized && PaymentsAllowed; }

	/// <summary>The store's listing: the products it sells, as the store's owner set them up.</summary>
	public void AddProduct(string productId, string title, string price)
	{
		m_Catalogue[productId] = new IAPProduct { productId = productId, title = title, price = price };
	}

	public void RequestProducts(IEnumerable<string> productIds)
	{
		var found = m_Catalogue.Values.Where(p => productIds.Contains(p.productId)).ToList();
		if (ProductsReceived != null) ProductsReceived(found);
	}

	/// <summary>Test only: the next purchase is paid.</summary>
	public void PayNextPurchase() { m_PayNext = true; }

	public void Purchase(string productId)
	{
		if (PurchaseStarted != null) PurchaseStarted(productId);
		if (!m_Catalogue.ContainsKey(productId))
		{
			if (PurchaseFailed != null) PurchaseFailed(productId, "Unknown product " + productId);
		}
		else if (!m_PayNext)
		{
			if (PurchaseCancelled != null) PurchaseCancelled(productId);
		}
		else
		{
			m_PayNext = false;
			m_Owned.Add(productId);
			if (PurchaseSucceeded != null) PurchaseSucceeded(productId);
		}
	}

	public void RestoreCompletedTransactions()
	{
		if (RestoreStarted != null) RestoreStarted();
		if (RestoreFinished != null) RestoreFinished(m_Owned.ToList());
	}
}
