/*
 * Drives the pause overlay of a running Balcony Shot game through each of its buttons and checks
 * where the state stack ends up. Most tests start from StartBalconyShotAndPause, which leaves the
 * game request state suspended under the pause state. Each test then fires one pause handler. It
 * asserts the stack text, the current state, the game mode and whether the PauseMenu object under
 * the main camera has gone.
 */
using UnityEngine;
using Xunit;

public class PauseTests : GameTest
{
	/// <summary>
	/// The order matters: the pause state is pushed only after the game request exists, because the
	/// tests expect it to suspend that game.
	/// </summary>
	static void StartBalconyShotAndPause()
	{
		StartGame();
		MainMenuState.LaunchBalconyShot(null);
		PauseState.PushMe(null);
	}

	[Fact]
	public void ThePauseOpensOverAGameAndResumes()
	{
		StartBalconyShotAndPause();
		GameRequestState game = Live<GameRequestState>();

		Assert.True(IsCurrent<PauseState>());
		Assert.False(game.isActive);
		Assert.Equal(GameState.eGameStateStatus.STATE_SUSPENDING, game.gameStateStatus);
		Transform menu = Camera.main.transform.Find("PauseMenu");
		Assert.NotNull(menu);
		Assert.NotNull(Field<UIPauseScreen>(typeof(PauseState), "_pauseScreen"));
		Assert.False(Live<MainMenuState>().transform.Find("Subscreens").gameObject.activeSelf);

		Live<PauseState>().onTouchCancel(null);

		Assert.Null(Live<PauseState>());
		// Unity's overloaded == reports a destroyed object as null while the reference itself is
		// not null, so Assert.Null would fail here. The other == null checks on game objects rely
		// on the same operator.
		Assert.True(menu == null);
		Assert.True(IsCurrent<GameRequestState>());
	}

	[Fact]
	public void APauseViewWithoutItsScreenLogsTheError()
	{
		StartGame();
		WithoutScreen<UIPauseScreen>("MainMenuPauseMenu", "PauseScreen", () => PauseState.PushMe(null));

		Assert.True(Logged("Error - the pause scren was not loaded correctly"));
	}

	static GameObject PauseMenu()
	{
		Transform menu = Camera.main.transform.Find("PauseMenu");
		return menu == null ? null : menu.gameObject;
	}

	[Fact]
	public void ResetLeavesOneGameAndNoPauseMenu()
	{
		StartBalconyShotAndPause();
		GameObject first = GameInstance();
		// The count is taken before the reset, so the test can show that the reset replaces the
		// game's BalconyShot objects rather than adding a second set.
		int parts = Object.FindObjectsOfType(typeof(BalconyShot)).Length;

		Live<PauseState>().onTouchReset(null);

		Assert.True(first == null);
		Assert.Equal(parts, Object.FindObjectsOfType(typeof(BalconyShot)).Length);
		Assert.Equal("MainMenuState | GameRequestState", Stack());
		Assert.True(IsCurrent<GameRequestState>());
		Assert.Null(PauseMenu());
		Assert.Equal(SkyManager.GAME_MODE_INGAME_BALCONYSHOT, Field<RBGamePlayCOMMON.GameRequest>(typeof(GameRequestState), "m_Request").view);

		// Pausing and cancelling once more checks that the reset left nothing behind that a later
		// pause menu would miss when it closes.
		PauseState.PushMe(null);
		Live<PauseState>().onTouchCancel(null);
		Assert.Null(PauseMenu());
	}

	[Fact]
	public void LevelSelectClearsTheModeAndShowsTheMapOverTheMenu()
	{
		StartBalconyShotAndPause();
		GameObject game = GameInstance();

		PauseState.OnTouchLvlSelect(null);

		Assert.Null(GameConfig.GetGameMode());
		Assert.Equal("MainMenuState | LvlSelectState", Stack());
		Assert.True(IsCurrent<LvlSelectState>());
		Assert.True(game == null);
		Assert.Empty(Object.FindObjectsOfType(typeof(BalconyShot)));
		Assert.Null(PauseMenu());
	}

	[Fact]
	public void HowToPlayClearsTheModeAndLoadsTheHowToPlayRequestInPlaceOfTheGame()
	{
		StartBalconyShotAndPause();
		GameObject game = GameInstance();

		Live<PauseState>().onTouchHowToPlay(null);

		Assert.Null(GameConfig.GetGameMode());
		Assert.Equal("MainMenuState | GameRequestState", Stack());
		Assert.True(IsCurrent<GameRequestState>());
		Assert.True(Field<RBGamePlayCOMMON.GameRequest>(typeof(GameRequestState), "m_Request").howToPlay);
		Assert.True(game == null);
		Assert.Null(PauseMenu());
	}

	[Fact]
	public void MenuClearsTheModeAndLoadsOneFreshMainMenu()
	{
		StartBalconyShotAndPause();
		MainMenuState old = Live<MainMenuState>();

		Live<PauseState>().onTouchMenu(null);
		// The fresh main menu needs time to load, so one second of frames runs before the checks.
		Host.RunSeconds(1);

		Assert.Null(GameConfig.GetGameMode());
		Assert.Equal("MainMenuState", Stack());
		Assert.True(IsCurrent<MainMenuState>());
		Assert.True(old == null);
		Assert.Single(Object.FindObjectsOfType(typeof(MainMenuState)));
		Assert.NotNull(Live<MainMenuState>().transform.Find("MainMenuToolkit(Clone)"));
		Assert.NotNull(Live<MainMenuState>().transform.Find("Subscreens"));
		Assert.Empty(Object.FindObjectsOfType(typeof(BalconyShot)));
		Assert.Null(PauseMenu());
	}

	[Fact]
	public void TheSlidersSetTheVolumesWhichLast()
	{
		// A full music slider of 1 saves a MusicVolume of 0.85. The SFX slider at 0.5 gives half
		// of MaxSFXValue.
		PauseState.OnMusicSliderChanged(null, 1f);
		PauseState.OnSFXSliderChanged(null, 0.5f);

		Assert.Equal(0.85f, PlayerPrefs.GetFloat("MusicVolume"), 5);
		Assert.Equal(0.5f * SoundEngine.Instance.MaxSFXValue, SoundEngine.Instance.SFXVolume, 5);
	}
}
