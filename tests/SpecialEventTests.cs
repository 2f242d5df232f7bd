/*
 * Walks through the special event screens: the terms page, the registration form and its routes to
 * the main menu or level select. It also covers the Facebook button and the simple status and
 * template screens. OpenRegistration pushes the register state before setting its continue action
 * and form fields, because Register reads the screen that the state holds only once it has been
 * pushed. WithPromo turns the promo flag on for one test and resets it in a finally block, so a
 * failing assertion cannot leave it set for later tests. The registration tests inspect
 * SpecialEventServer.Registrations to see what the registration calls sent.
 */
using UnityEngine;
using Xunit;

public class SpecialEventTests : GameTest
{
	static UISpecialEventRegisterScreen Register
	{
		get { return Field<UISpecialEventRegisterScreen>(typeof(SpecialEventRegisterState), "_uiScreen"); }
	}

	static void OpenRegistration(string continueAction, string name = "", string email = "")
	{
		StartGame();
		SpecialEventRegisterState.PushMe(null);
		SpecialEventRegisterState.continueAction = continueAction;
		Register.NameFieldText = name;
		Register.EmailFieldText = email;
	}

	static void WithPromo(System.Action test)
	{
		SpecialEventManager.specialEventInFlight = true;
		try { test(); }
		finally { SpecialEventManager.specialEventInFlight = false; }
	}

	[Fact]
	public void AcceptingTheTermsOpensTheRegistration()
	{
		StartGame();
		SpecialEventTermsState.PushMe(null);
		Assert.True(IsCurrent<SpecialEventTermsState>());

		// Accepting the toggle before OK is what lets OK move on, and the continue action becomes
		// ok.
		SpecialEventTermsState.OnAcceptTermsToggled(null, true);
		SpecialEventTermsState.OnOKBtn(null);

		Assert.Equal("ok", SpecialEventRegisterState.continueAction);
		Assert.True(IsCurrent<SpecialEventRegisterState>());
	}

	[Fact]
	public void TermsNotAcceptedShowTheErrorAndKeepTheNextButtonOff()
	{
		StartGame();
		SpecialEventTermsState.PushMe(null);
		var screen = Field<UISpecialEventTermsScreen>(typeof(SpecialEventTermsState), "_uiScreen");
		Assert.False(screen.transform.Find("ErrorMessage").gameObject.activeSelf);

		SpecialEventTermsState.OnAcceptTermsToggled(null, false);
		SpecialEventTermsState.OnOKBtn(null);
		// One second of frames lets the screen finish dimming to the 0.25 alpha checked below
		// while the error shows.
		Host.RunSeconds(1);

		Assert.False(screen.transform.Find("NextBtn").GetComponent<UIButtonGO>().enabled);
		Assert.True(screen.transform.Find("ErrorMessage").gameObject.activeSelf);
		Assert.True(IsCurrent<SpecialEventTermsState>());
		Assert.Equal(0.25f, Field<float>(screen, "_masterAlpha"), 5);
	}

	[Theory]
	[InlineData("fb_gmap")]
	[InlineData("fb_s_e_2")]
	[InlineData("fb_main")]
	public void AcceptedTermsWithAPromoRouteByTheContinueAction(string action)
	{
		WithPromo(() =>
		{
			StartGame();
			// A share action is queued on a button so the test can see which route clears
			// quadActions. Only fb_s_e_2 does.
			SMSButtonComponent button = new GameObject("FB").AddComponent<SMSButtonComponent>();
			button.quadActions.Add("share");
			SpecialEventTermsState.PushMe(null);
			SpecialEventRegisterState.continueAction = action;
			SpecialEventTermsState.OnAcceptTermsToggled(null, true);

			SpecialEventTermsState.OnOKBtn(null);

			Assert.Equal(SkyManager.GAME_MODE_INGAME_SPECIALEVENT, GameConfig.GetGameMode().name);
			// fb_main loads the MainMenu scene instead of pushing a state, so the terms state is
			// simply gone. The other actions leave level select over the main menu.
			if (action == "fb_main")
			{
				Assert.Equal("MainMenu", Application.loadedLevelName);
				Assert.Null(Live<SpecialEventTermsState>());
			}
			else
			{
				Assert.Equal("MainMenuState | LvlSelectState", Stack());
				Assert.True(IsCurrent<LvlSelectState>());
				Assert.Null(GameObject.Find("SpecialEventTermsMenu"));
			}
			Assert.Equal(action == "fb_s_e_2", button.quadActions.Count == 0);
		});
	}

	[Fact]
	public void TheTermsLinkOpensAndCancelCloses()
	{
		StartGame();
		SpecialEventTermsState.PushMe(null);

		SpecialEventTermsState.OnReadTerms(null);
		SpecialEventTermsState.OnCancelBtn(null);

		Assert.Contains(GameConfig.SPECIAL_EVENT_TERMS_URL, Application.OpenedURLs);
		Assert.True(IsCurrent<MainMenuState>());
	}

	[Fact]
	public void ARegistrationReachesTheServerAndGoesOn()
	{
		// Spaces around the email are trimmed before it is sent, and an ok action sends facebook
		// as false.
		OpenRegistration("ok", " Ann ", " ann.register@example.org ");
		RBSpecialEventAPI.registrationDone = false;

		SpecialEventRegisterState.OnOKBtn(null);

		System.Collections.Hashtable sent = SpecialEventServer.Registrations[SpecialEventServer.Registrations.Count - 1];
		Assert.Equal("ann.register@example.org", sent["email"]);
		Assert.Equal(false, sent["facebook"]);
		Assert.Equal(1, PlayerPrefs.GetInt("SpecialEventRegistrationDone"));
		Assert.True(IsCurrent<MainMenuState>());
	}

	[Fact]
	public void ARegistrationTheServerRefusesShowsItsAnswer()
	{
		// The first registration, with fb_main, is stored with facebook true. The second, with the
		// same email, is refused, and the server's answer appears in ErrorMessage.
		OpenRegistration("fb_main", "Bo", "bo.twice@example.org");
		SpecialEventRegisterState.OnOKBtn(null);
		OpenRegistration("fb_main", "Bo", "bo.twice@example.org");

		SpecialEventRegisterState.OnOKBtn(null);

		Assert.Equal("This email address is already registered", Register.transform.Find("ErrorMessage").GetComponent<UITextGO>().text);
		// Find returns the first match, which is the record stored by the first registration.
		Assert.Equal(true, SpecialEventServer.Registrations.Find(r => (string)r["email"] == "bo.twice@example.org")["facebook"]);
	}

	/// <summary>
	/// Each empty or malformed pair of name and email maps to its own message, and the form stays
	/// open.
	/// </summary>
	[Theory]
	[InlineData("", "", "Please enter your name and email address.\n Email address is needed for co-op giveaways.")]
	[InlineData("Ann", "", "Please enter your email address.\n It's needed for co-op giveaways.")]
	[InlineData("", "nope", "The email address you entered is invalid.\n Please enter your name and a valid email address.")]
	[InlineData("", "a@b.org", "Please enter your name. Email address is needed for co-op giveaways.")]
	[InlineData("Ann", "nope", "Please enter a valid an email address.\n It's needed for co-op giveaways.")]
	public void EachInvalidFormShowsItsMessage(string name, string email, string message)
	{
		OpenRegistration("ok", name, email);
		Assert.False(Register.transform.Find("ErrorMessage").gameObject.activeSelf);

		SpecialEventRegisterState.OnOKBtn(null);

		Assert.True(Register.transform.Find("ErrorMessage").gameObject.activeSelf);
		Assert.Equal(message, Register.transform.Find("ErrorMessage").GetComponent<UITextGO>().text);
		Assert.True(IsCurrent<SpecialEventRegisterState>());
	}

	[Theory]
	[InlineData("ok")]
	[InlineData("fb_main")]
	[InlineData("fb_s_e_2")]
	[InlineData("fb_gmap")]
	public void LaterSavesTheRegistrationAndRoutes(string action)
	{
		WithPromo(() =>
		{
			OpenRegistration(action);
			RBSpecialEventAPI.registrationDone = false;

			SpecialEventRegisterState.OnLaterBtn(null);

			Assert.Equal(1, PlayerPrefs.GetInt("SpecialEventRegistrationDone"));
			// In every case here, Later clears the continue action, whichever route it takes.
			Assert.Equal("", SpecialEventRegisterState.continueAction);
			if (action == "ok") Assert.True(IsCurrent<MainMenuState>());
			if (action == "fb_main") Assert.Equal("MainMenu", Application.loadedLevelName);
			if (action == "fb_s_e_2" || action == "fb_gmap") Assert.Equal("MainMenuState | LvlSelectState", Stack());
			if (action == "fb_s_e_2") Assert.Equal(SkyManager.GAME_MODE_INGAME_SPECIALEVENT, GameConfig.GetGameMode().name);
		});
	}

	[Fact]
	public void OnAPhoneTheNativeKeyboardFillsTheField()
	{
		OpenRegistration("ok", "Old");

		// Touching the field opens the native keyboard, and the text typed there replaces the
		// field's old text.
		SpecialEventRegisterState.OnNameFieldTouched(null);
		StandardNativeKeyboardWrapper.Type("Ann");

		Assert.Equal("Ann", Register.NameFieldText);
	}

	[Fact]
	public void ElsewhereTypedTextGoesIntoTheFocusedField()
	{
		// On a desktop player the form reads Input.inputString each frame and appends it to the
		// focused field.
		Application.platform = RuntimePlatform.OSXPlayer;
		OpenRegistration("ok");
		GameObject panel = Live<SpecialEventRegisterState>().gameObject;
		try
		{
			SpecialEventRegisterState.OnEmailFieldTouched(null);
			Input.inputString = "ann@";
			Engine.Frame();
			Input.inputString = "example.org";
			Engine.Frame();

			Assert.Equal("ann@example.org", Register.EmailFieldText);
			Host.RunSeconds(1);
			// With the email field focused, the panel slides to y 400 within a second.
			Assert.Equal(400f, panel.transform.localPosition.y, 3);

			// Switching focus sends later input to the name field and leaves the email as it was
			// typed.
			SpecialEventRegisterState.OnNameFieldTouched(null);
			Input.inputString = "Ann";
			Engine.Frame();
			Assert.Equal("Ann", Register.NameFieldText);
			Assert.Equal("ann@example.org", Register.EmailFieldText);
		}
		finally
		{
			// The static invisible text field flag is reset even when an assertion fails, so later
			// tests start without it.
			InvisTextField.SetValue(null, false);
		}
	}

	/// <summary>
	/// The flag is a non-public static of the register state, so it is reached by reflection.
	/// </summary>
	static readonly System.Reflection.FieldInfo InvisTextField = typeof(SpecialEventRegisterState)
		.GetField("invisTextField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);

	[Fact]
	public void BelowIOS6FacebookOpensThePageAndFromIOS6OrOffAnIPhoneTheLogin()
	{
		OpenRegistration("ok");
		// An iOS version below 6 opens the Facebook page and closes the registration, so Register
		// is null afterwards.
		SystemInfo.operatingSystem = "iPhone OS 5.1.1";
		SpecialEventRegisterState.OnFBBtn(null);
		Assert.Contains(GameConfig.FACEBOOK_PAGE, Application.OpenedURLs);
		Assert.True(Register == null);

		OpenRegistration("ok");
		Assert.False(Register.transform.Find("FBLogin").gameObject.activeSelf);
		// From iOS 6 on, and on Android, the same button shows the FBLogin panel instead.
		SystemInfo.operatingSystem = "iPhone OS 7.0";
		SpecialEventRegisterState.OnFBBtn(null);
		Assert.True(Register.transform.Find("FBLogin").gameObject.activeSelf);

		Application.platform = RuntimePlatform.Android;
		OpenRegistration("ok");
		SystemInfo.operatingSystem = "Android OS 4.4.2 / API-19 (KOT49H)";
		SpecialEventRegisterState.OnFBBtn(null);
		Assert.True(Register.transform.Find("FBLogin").gameObject.activeSelf);
	}

	[Fact]
	public void TheStatusAndTemplateScreensOpenAndClose()
	{
		StartGame();

		SpecialEventStatusState.PushMe(null);
		Assert.NotNull(Field<UISpecialEventStatusScreen>(typeof(SpecialEventStatusState), "_uiScreen"));
		SpecialEventStatusState.PopMe(null);
		Assert.Null(Live<SpecialEventStatusState>());

		TemplateState.PushMe(null);
		Assert.NotNull(Field<UITemplateScreen>(typeof(TemplateState), "_uiScreen"));
		TemplateState.PopMe(null);
		Assert.Null(Live<TemplateState>());
		Assert.True(IsCurrent<MainMenuState>());
	}

	[Fact]
	public void AViewWithoutItsScreenLogsTheError()
	{
		StartGame();
		// With the TemplateScreen child missing from the MainMenuTemplate view, pushing the state
		// logs the load error.
		WithoutScreen<UITemplateScreen>("MainMenuTemplate", "TemplateScreen", () => TemplateState.PushMe(null));

		Assert.True(Logged("Error - The terms screen was not loaded correctly"));
	}
}
