using UnityEngine;


public static class GameObjectExtensions
{
	private const string HAS_DEPENDENCY_TAG = "HasDependency";

	/// <summary>
	/// Sets identity position, rotation and unit scale relative to the parent.
	/// </summary>
	public static void ResetTransform(this GameObject g)
	{
		g.transform.localPosition = Vector3.zero;
		g.transform.localRotation = Quaternion.identity;
		g.transform.localScale = new Vector3(1f, 1f, 1f);
	}

	public static void RemoveChild(this GameObject g, string partName)
	{
		// FindChild searches direct children only, by name.
		Transform child = g.transform.FindChild(partName);
		if (child != null)
		{
			// DestroyImmediate removes the child at once rather than at frame end; a missing child
			// is ignored.
			GameObject.DestroyImmediate(child.gameObject);
		}
	}
}
