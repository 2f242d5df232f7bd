using UnityEngine;
using Xunit;

public class PauseTests : GameTest
{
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

	[Fact]
	public void ResetLoadsTheGameRequestAgain()
	{
		StartBalconyShotAndPause();
		GameRequestState first = Live<GameRequestState>();

		Live<PauseState>().onTouchReset(null);

		Assert.Equal(2, Object.FindObjectsOfType(typeof(GameRequestState)).Length);
		Assert.False(first.isActive);
		Assert.Equal(SkyManager.GAME_MODE_INGAME_BALCONYSHOT, Field<RBGamePlayCOMMON.GameRequest>(typeof(GameRequestState), "m_Request").view);
	}

	[Fact]
	public void LevelSelectClearsTheModeAndShowsTheMap()
	{
		StartBalconyShotAndPause();

		PauseState.OnTouchLvlSelect(null);

		Assert.Null(GameConfig.GetGameMode());
		Assert.True(IsCurrent<LvlSelectState>());
	}

	[Fact]
	public void HowToPlayClearsTheModeAndLoadsTheHowToPlayRequest()
	{
		StartBalconyShotAndPause();

		Live<PauseState>().onTouchHowToPlay(null);

		Assert.Null(GameConfig.GetGameMode());
		Assert.True(IsCurrent<GameRequestState>());
		Assert.True(Field<RBGamePlayCOMMON.GameRequest>(typeof(GameRequestState), "m_Request").howToPlay);
	}

	[Fact]
	public void MenuClearsTheModeAndLoadsTheMainMenu()
	{
		StartBalconyShotAndPause();

		Live<PauseState>().onTouchMenu(null);

		Assert.Null(GameConfig.GetGameMode());
		Assert.True(IsCurrent<MainMenuState>());
		Assert.Equal(2, Object.FindObjectsOfType(typeof(MainMenuState)).Length);
	}

	[Fact]
	public void TheSlidersSetTheVolumesWhichLast()
	{
		PauseState.OnMusicSliderChanged(null, 1f);
		PauseState.OnSFXSliderChanged(null, 0.5f);

		Assert.Equal(0.85f, PlayerPrefs.GetFloat("MusicVolume"), 5);
		Assert.Equal(0.5f * SoundEngine.Instance.MaxSFXValue, SoundEngine.Instance.SFXVolume, 5);
	}
}
