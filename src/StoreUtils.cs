/// <summary>
/// The store's product IDs.
/// </summary>
public static class StoreUtils
{
	public const string COMET_X_3 = "comet_x_3";
}
