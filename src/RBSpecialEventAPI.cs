using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Talks to the special-event server.
/// </summary>
public static class RBSpecialEventAPI
{
	public static bool registrationDone = false;

	/// <summary>
	/// Sends the registration; the server's answer goes to callback (success, message).
	/// </summary>
	public static void addRegisteredUser(string name, string email, Action<bool, string> callback, bool isSpecialEvent, bool isFB)
	{
		Hashtable form = new Hashtable();
		form["name"] = name;
		form["email"] = email;
		form["specialEvent"] = isSpecialEvent;
		form["facebook"] = isFB;
		SpecialEventServer.AddRegisteredUser(form, callback);
	}

	public static void SaveRegistrationDoneStatus()
	{
		PlayerPrefs.SetInt("SpecialEventRegistrationDone", registrationDone ? 1 : 0);
	}
}
