/*
 * Stores a color as hue, saturation, value and alpha floats, with alpha defaulting to 1.
 */
using UnityEngine;

public class ColorHSV
{
	public float h;
	public float s;
	public float v;
	public float a;

	public ColorHSV() {}
	public ColorHSV(float _h, float _s, float _v, float _a = 1.0f) { h = _h; s = _s; v = _v; a = _a; }

	public void ShiftHue(float delta)
	{
		h += delta;
		h %= 1.0f;
		// The % operator keeps the sign, so h 0.2 shifted by -0.5 gives -0.3, which this lifts to
		// 0.7.
		if (h < 0.0f)
			h += 1.0f;
	}
}
