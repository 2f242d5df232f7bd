// Stand-in for the native keyboard plug-in: the host types the text (Type), which is handed to the
// callback of the keyboard that is open.
using System;
using System.Collections;

public static class StandardNativeKeyboardWrapper
{
	static Action<Hashtable> s_OnClose;

	public static string EnteredText { get; private set; }

	public static void Open(string text, Action<Hashtable> onClose)
	{
		s_OnClose = onClose;
	}

	/// <summary>The host's part: the user types text and closes the keyboard.</summary>
	public static void Type(string text)
	{
		Action<Hashtable> onClose = s_OnClose;
		s_OnClose = null;
		if (onClose != null) onClose(new Hashtable { { "text", text } });
	}

	public static bool OnTextReceived(Hashtable response)
	{
		if (response == null || !(response["text"] is string text)) return false;
		EnteredText = text;
		return true;
	}
}
