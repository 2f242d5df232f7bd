/// <summary>
/// Easing functions.
/// </summary>
public static class Utility
{
	public delegate float EasingFunc(float t);

	private const float BACK = 1.70158f;

	/// <summary>
	/// Back ease-in: pulls back below 0 before it runs to 1.
	/// </summary>
	public static float EaseBack(float t)
	{
		return t * t * ((BACK + 1) * t - BACK);
	}

	/// <summary>
	/// Back ease-out from start to end: overshoots end, then settles on it at t = 1.
	/// </summary>
	public static float EaseOutBack(float start, float end, float t)
	{
		t -= 1;
		return (end - start) * (t * t * ((BACK + 1) * t + BACK) + 1) + start;
	}
}
