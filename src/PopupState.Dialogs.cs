using UnityEngine;
using System;
using System.Collections;

/// <summary>
/// The rest of the popup: its loading and the notification and confirm dialogs.
/// </summary>
public partial class PopupState
{
	private static Action m_OnYes = null;
	private static Action m_OnNo = null;
	
	/// <summary>
	/// Finds the screen, then raises onInitDone with it a frame later.
	/// </summary>
	IEnumerator onLoadPopupMenu(GameObject obj)
	{
		OnLoadPopupMenu(obj);
		yield return null;
		if (onInitDone != null)
			onInitDone(_popupScreen);
	}
	
	static IEnumerator PopupStateNotification(string title, string text, bool lightTheme)
	{
		return ShowPopup(title, text, "OK", "", lightTheme, null, null);
	}
	
	static IEnumerator PopupStateConfirm(string title, string text, bool lightTheme, Action onYes, Action onNo)
	{
		return ShowPopup(title, text, "Yes", "No", lightTheme, onYes, onNo);
	}
	
	/// <summary>
	/// Opens the popup a frame later, so that the caller's own state changes come first; once its
	/// screen has initialised, hands it the texts and the theme.
	/// </summary>
	static IEnumerator ShowPopup(string title, string text, string button1, string button2, bool lightTheme, Action onYes, Action onNo)
	{
		yield return null;
		PushMe(null);
		m_OnYes = onYes;
		m_OnNo = onNo;
		
		UISubscreen screen = null;
		instance.onInitDone += s => screen = s;
		while (screen == null)
			yield return null;
		
		_popupScreen.SetTexts(title, text, button1, button2);
		_popupScreen.SetTheme(lightTheme);
	}
	
	/// <summary>
	/// Closes the popup, then runs the answer's action, if any.
	/// </summary>
	static void Answer(Action action)
	{
		PopMe(null);
		if (action != null)
			action();
	}
}
