/// <summary>
/// Where the store purchase screen was opened from: the product it sells.
/// </summary>
public static class StorePurchaseMenu
{
	public static string purchaseSource = null;
}
