/// <summary>
/// The special event that runs now, if any.
/// </summary>
public static class SpecialEventManager
{
	public enum SpecialEvent
	{
		NONE,
		PROMO
	}

	public static SpecialEvent currentSpecialEvent = SpecialEvent.NONE;
	public static bool specialEventInFlight = false;
	/// <summary>
	/// The comet cap once comets have been bought.
	/// </summary>
	public static int increasedMaxbyPurchase = 10;
}
