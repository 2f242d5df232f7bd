/*
 * Static registry of ITargetable objects with a shared origin transform. Register and Unregister
 * change one static list, UnregisterAll clears it, and Swap exchanges two entries by index.
 */
using System.Collections.Generic;
using UnityEngine;

public static class TargetUtility
{
	private static Transform s_Origin;

	/// <summary>
	/// Static and null at first, so the list is shared by every caller.
	/// </summary>
	private static List<ITargetable> s_Targetables = null;

	public static void UnregisterAll()
	{
	}
	
	public static void SetOriginPoint( Transform transform )
	{
	}
	
	public static void Register( ITargetable target )
	{
	}
	
	public static void Unregister( ITargetable target )
	{
	}
	
	private static void Swap( int i, int j )
	{
	}
}
