using UnityEngine;

public static class GUIManager
{
	/// <summary>
	/// The screen's size in pixels (the phone the game targets).
	/// </summary>
	public static Vector2 ScreenSize = new Vector2(480, 320);
}
