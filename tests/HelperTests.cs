/*
 * Unit checks for the game's small helpers: launch maths, hue shifting, Hashtable insertion,
 * transform and file extension methods, and the toolkit loader. A test that changes a static such
 * as Physics.gravity puts it back in a finally block.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using UnityEngine;
using Xunit;

public class HelperTests : GameTest
{
	[Fact]
	public void GravityScalesItsVerticalPartOnly()
	{
		Vector3 before = Physics.gravity;
		Physics.gravity = new Vector3(1, -9.81f, 2);
		try
		{
			PhysicsHelper.setGravityMultiplier(2);
			// Only the vertical part changes; x and z keep 1 and 2.
			Assert.Equal(new Vector3(1, -19.6f, 2), Physics.gravity);
		}
		finally
		{
			Physics.gravity = before;
		}
	}

	[Fact]
	public void TheLaunchForAnApogeeReachesTheTarget()
	{
		Vector3 fire;
		float speed;
		// The target (3, 0, 4) lies 5 units away horizontally. A unit direction therefore has
		// heading 3/5 = 0.6 and, at 60 degrees of elevation, y = sin 60 ≈ 0.866.
		PhysicsHelper.calculateSolutionForApogee(new Vector3(3, 0, 4), out fire, out speed);

		Assert.Equal(1f, fire.magnitude, 4);
		Assert.Equal(0.6f, fire.x / new Vector2(fire.x, fire.z).magnitude, 4);
		Assert.Equal(Mathf.Sin(60 * Mathf.Deg2Rad), fire.y, 4);
		float g = -Physics.gravity.y;
		// With g = 9.81, this expected speed is about 9.905 / 0.433 × 0.714 ≈ 16.33.
		float expected = Mathf.Sqrt(2 * g * 5) / (Mathf.Sin(60 * Mathf.Deg2Rad) * Mathf.Cos(60 * Mathf.Deg2Rad)) * Mathf.Sqrt(5 / g);
		Assert.Equal(expected, speed, 3);
	}

	[Fact]
	public void StraightUpAndTooFarBelowHaveNoHorizontalHeading()
	{
		Vector3 fire;
		float speed;
		PhysicsHelper.calculateSolutionForApogee(new Vector3(0, 5, 0), out fire, out speed);
		Assert.Equal(0f, fire.x);
		Assert.Equal(0f, fire.z);

		// A target 5 units below and 1 across is expected to give a NaN speed rather than throw.
		PhysicsHelper.calculateSolutionForApogee(new Vector3(1, -5, 0), out fire, out speed);
		Assert.True(float.IsNaN(speed));
	}

	/// <summary>
	/// Shifts wrap into [0, 1): 0.9 + 0.3 = 1.2 gives 0.2, 0.1 − 0.3 = −0.2 gives 0.8, and 0.5 +
	/// 2.25 = 2.75 gives 0.75.
	/// </summary>
	[Theory]
	[InlineData(0.9f, 0.3f, 0.2f)]
	[InlineData(0.1f, -0.3f, 0.8f)]
	[InlineData(0.5f, 2.25f, 0.75f)]
	public void TheHueWrapsIntoZeroToOne(float hue, float shift, float expected)
	{
		ColorHSV color = new ColorHSV(hue, 1, 1);
		color.ShiftHue(shift);
		Assert.Equal(expected, color.h, 5);
	}

	[Fact]
	public void SmartAddAndSetInsertOrOverwrite()
	{
		Hashtable table = new Hashtable();
		table.SmartAdd("a", 1);
		table.SmartAdd("a", 2);
		table.SmartSet("b", "x");
		table.SmartSet("b", "y");
		table.SmartSet("c", 1.5f);
		table.SmartSet("c", 2.5f);

		Assert.Equal(2, table["a"]);
		Assert.Equal("y", table["b"]);
		// After being overwritten, the value stays a float.
		Assert.IsType<float>(table["c"]);
	}

	[Fact]
	public void ResetTransformAndRemoveChild()
	{
		GameObject parent = new GameObject("parent");
		GameObject child = new GameObject("child");
		child.transform.parent = parent.transform;
		child.transform.localPosition = new Vector3(1, 2, 3);
		child.transform.localScale = new Vector3(2, 2, 2);
		child.transform.localRotation = Quaternion.Euler(0, 90, 0);

		child.ResetTransform();
		Assert.Equal(Vector3.zero, child.transform.localPosition);
		Assert.Equal(Vector3.one, child.transform.localScale);
		Assert.Equal(Vector3.zero, child.transform.localRotation.eulerAngles);

		// Removing a missing name must not throw; removing a real child destroys it.
		parent.RemoveChild("missing");
		parent.RemoveChild("child");
		Assert.Equal(0, parent.transform.childCount);
		Assert.True(child == null);
	}

	[Fact]
	public void StringsAreSavedAsUtf8Files()
	{
		"héllo".Save("notes.txt");

		// é takes two bytes in UTF-8, so the file must hold six bytes for the five characters.
		byte[] saved = File.ReadAllBytes(Path.Combine(Application.persistentDataPath, "notes.txt"));
		Assert.Equal(Encoding.UTF8.GetBytes("héllo"), saved);
	}

	[Fact]
	public void Base64TextIsKeptAsAPlayerPref()
	{
		string encoded = Convert.ToBase64String(Encoding.UTF8.GetBytes("data"));
		encoded.SaveAsPlayerPref("blob");
		Assert.Equal(encoded, PlayerPrefs.GetString("blob"));

		"".SaveAsPlayerPref("empty");
		// Empty text logs an error and stores nothing, while text that is not Base64 throws
		// FormatException out of the call.
		Assert.True(Logged("ERROR! - Failed to convert encoded text."));
		Assert.False(PlayerPrefs.HasKey("empty"));

		Assert.Throws<FormatException>(() => "not base64!".SaveAsPlayerPref("bad"));
	}

	[Fact]
	public void TheLoaderCreatesMissingToolkitsAndUnloadsOnlyThose()
	{
		// A toolkit made before the loader runs must be reused, not replaced, and must survive
		// unloading; only the Menu toolkit the loader made is removed.
		UIToolkit existing = UIToolkit.NewAutoFillScreen("Shared", "shared.xml", new UIToolkit.ToolkitLoadParams());
		UIToolKitLoader loader = new UIToolKitLoader(new[] {
			new UIToolKitLoader.ToolkitInfo { m_Name = "Shared", m_Filename = "shared.xml" },
			new UIToolKitLoader.ToolkitInfo { m_Name = "Menu", m_Filename = "menu.xml", m_FontName = "Bank23" } });

		loader.LoadToolkits();
		UIToolkit menu = UIToolKitLoader.GetUIToolkit("Menu");
		Assert.Equal("menu.xml", menu.filename);
		Assert.Equal("Bank23", menu.loadParams.m_FontName);
		Assert.Same(existing, UIToolKitLoader.GetUIToolkit("Shared"));

		loader.UnloadToolkits();
		Assert.Null(UIToolKitLoader.GetUIToolkit("Menu"));
		Assert.NotNull(UIToolKitLoader.GetUIToolkit("Shared"));
	}
}
