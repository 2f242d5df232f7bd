/*
 * Insert-or-replace helpers for Hashtable: each overload stores the value under the key, replacing
 * an existing entry where Hashtable.Add would throw on a duplicate key.
 */
using System.Collections;


public static class HashtableExtensions
{
	public static void SmartAdd(this Hashtable me, string key, int data)
	{
		if (me.ContainsKey(key))
			me[key] = data;
		else
			me.Add(key, data);
	}

	public static void SmartAdd(this Hashtable me, string key, string data)
	{
		if (me.ContainsKey(key))
			me[key] = data;
		else
			me.Add(key, data);
	}

	/// <summary>
	/// SmartSet and SmartAdd behave the same; values are stored boxed, so readers must cast back to
	/// int, string or float.
	/// </summary>
	public static void SmartSet(this Hashtable me, string key, string data)
	{
		if (me.ContainsKey(key))
			me[key] = data;
		else
			me.Add(key, data);
	}

	public static void SmartSet(this Hashtable me, string key, int data)
	{
		if (me.ContainsKey(key))
			me[key] = data;
		else
			me.Add(key, data);
	}

	public static void SmartSet(this Hashtable me, string key, float data)
	{
		if (me.ContainsKey(key))
			me[key] = data;
		else
			me.Add(key, data);
	}
}
