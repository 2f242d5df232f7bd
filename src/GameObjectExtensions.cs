using UnityEngine;
using System.Collections;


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

	public static bool HasComponent<T>(this GameObject g) where T : Component
	{
		return g.GetComponent<T>() != null;
	}

	public static void SetParent(this GameObject g, GameObject parent, bool worldPositionStays)
	{
		g.transform.SetParent(parent == null ? null : parent.transform, worldPositionStays);
	}

	/// <summary>
	/// The first T on the object or below it.
	/// </summary>
	public static T GetComponentInHierarchy<T>(this GameObject g) where T : Component
	{
		return g.GetComponentInChildren<T>(true);
	}

	/// <summary>
	/// True when the object's name holds the marker (the game mode's name).
	/// </summary>
	public static bool Contains(this GameObject g, string marker)
	{
		return g.name.Contains(marker);
	}

	/// <summary>
	/// Moves the local position to position over the given seconds.
	/// </summary>
	public static void TweenPosition(this GameObject g, float seconds, Vector3 position)
	{
		LoadManager.Instance.StartCoroutine(Tween(g.transform, seconds, position));
	}

	private static IEnumerator Tween(Transform t, float seconds, Vector3 to)
	{
		Vector3 from = t.localPosition;
		for (float time = 0; time < seconds && t != null; time += Time.deltaTime)
		{
			t.localPosition = Vector3.Lerp(from, to, time / seconds);
			yield return null;
		}
		if (t != null)
			t.localPosition = to;
	}
}
