// Stand-in for the special-event server: it records each registration it is sent and answers from
// what it got (a name and a new email are accepted; an email already registered is refused).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

public static class SpecialEventServer
{
	public static readonly List<Hashtable> Registrations = new List<Hashtable>();

	public static void AddRegisteredUser(Hashtable form, Action<bool, string> answer)
	{
		string name = form["name"] as string, email = form["email"] as string;
		if (string.IsNullOrEmpty(name) || string.IsNullOrEmpty(email))
			answer(false, "Missing name or email");
		else if (Registrations.Any(r => string.Equals((string)r["email"], email, StringComparison.OrdinalIgnoreCase)))
			answer(false, "This email address is already registered");
		else
		{
			Registrations.Add(form);
			answer(true, "Registered " + name);
		}
	}
}
