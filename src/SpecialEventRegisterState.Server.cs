/// <summary>
/// The rest of the registration: the server's answer.
/// </summary>
public partial class SpecialEventRegisterState
{
	/// <summary>
	/// On success the registration is saved as done and the user goes on as continueAction says;
	/// on failure the screen shows the server's message.
	/// </summary>
	static void onSpecialEventRegistrationComplete(bool success, string message)
	{
		if (success)
			OnLaterBtn(null);
		else
			_uiScreen.showErrorMessage(message);
	}
}
