/*
 * Checks the main menu's launch paths. Most tests start the game, call a static MainMenuState
 * entry point, then inspect the state stack, the chosen game mode and the launched instance. Two
 * tests instead drive GameRequestState directly with the FreeStyle view from Resources.
 */
using UnityEngine;
using Xunit;

public class GameLaunchTests : GameTest
{
	/// <summary>
	/// Each row gives the menu label the launch logs, the game mode name it must set and the game
	/// type the SkyManager should hold; FreeStyle expects no game at all.
	/// </summary>
	[Theory]
	[InlineData("Balcony Shot", SkyManager.GAME_MODE_INGAME_BALCONYSHOT, typeof(BalconyShot))]
	[InlineData("Trick Shot", SkyManager.GAME_MODE_INGAME_TRICKSHOT, typeof(TrickShot))]
	[InlineData("FreeStyle", SkyManager.GAME_MODE_INGAME_FREESTYLE, null)]
	public void EachModeLaunchesItsOwnGame(string which, string mode, System.Type game)
	{
		StartGame();
		if (which == "Balcony Shot") MainMenuState.LaunchBalconyShot(null);
		if (which == "Trick Shot") MainMenuState.LaunchTrickShot(null);
		if (which == "FreeStyle") MainMenuState.LaunchFreeStyle(null);

		Assert.True(Logged("Launching " + which));
		Assert.Equal(mode, GameConfig.GetGameMode().name);
		// The configured mode and the one gameplay reads must be the same object, not just equal
		// names.
		Assert.Same(GameConfig.GetGameMode(), RBGamePlayCOMMON.gameMode);
		Assert.True(IsCurrent<GameRequestState>());
		Assert.False(Live<MainMenuState>().isActive);
		SkyManager sky = GameInstance().GetComponent<SkyManager>();
		// A null game maps to a null type, so the FreeStyle row compares null with null.
		Assert.Equal(game, sky.game == null ? null : sky.game.GetType());
		// Assert.Single returns the lone SkyManager, which must be the one on the launched
		// instance, so a launch makes no second copy.
		Assert.Same(sky, Assert.Single(Object.FindObjectsOfType(typeof(SkyManager))));
	}

	[Fact]
	public void WithNoModeOrAModeNotInGameAnEmptyGameIsMade()
	{
		GameConfig.SetGameMode(null);
		var state = new GameObject("state").AddComponent<GameRequestState>();
		state.onResourceLoad((GameObject)Resources.Load(SkyManager.GAME_MODE_INGAME_FREESTYLE));
		Assert.NotNull(GameObject.Find(GameConfig.GAME_NAME + "_INGAME").GetComponent<SkyManager>());

		// The scene is cleared between the two halves so that GameObject.Find sees the object made
		// by the second load, not the first.
		Engine.ClearScene();
		GameConfig.SetGameMode("MAP");
		state = new GameObject("state").AddComponent<GameRequestState>();
		state.onResourceLoad((GameObject)Resources.Load(SkyManager.GAME_MODE_INGAME_FREESTYLE));
		Assert.True(Logged("why arent you coming in the right place"));
		Assert.NotNull(GameObject.Find(GameConfig.GAME_NAME + "_INGAME").GetComponent<SkyManager>());
	}

	[Fact]
	public void OnLoadCompleteStartsASkyManagerOnTheModeObject()
	{
		GameConfig.SetGameMode(SkyManager.GAME_MODE_INGAME_FREESTYLE);
		var state = new GameObject("state").AddComponent<GameRequestState>();
		state.onResourceLoad((GameObject)Resources.Load(SkyManager.GAME_MODE_INGAME_FREESTYLE));

		state.OnLoadComplete(null);

		Assert.NotNull(GameConfig.GetGameMode().GetComponent<SkyManager>());
		Assert.True(Logged("Complete Game Instance Load"));
	}

	[Fact]
	public void TheSpecialEventLaunchesOnlyWhenOneRunsAndNoneIsInFlight()
	{
		StartGame();
		SpecialEventManager.specialEventInFlight = false;
		SpecialEventManager.currentSpecialEvent = SpecialEventManager.SpecialEvent.NONE;
		try
		{
			// With no event running, the launch does nothing and the menu stays current.
			MainMenuState.LaunchSpecialEvent(null);
			Assert.True(IsCurrent<MainMenuState>());

			SpecialEventManager.currentSpecialEvent = SpecialEventManager.SpecialEvent.PROMO;
			MainMenuState.LaunchSpecialEvent(null);
			Assert.True(SpecialEventManager.specialEventInFlight);
			Assert.Null(RSSNewsFeed.m_MainMenuRoot);
			Assert.Equal(SkyManager.GAME_MODE_INGAME_SPECIALEVENT, GameConfig.GetGameMode().name);
			GameRequestState launched = Live<GameRequestState>();
			Assert.True(launched.isActive);

			// A second launch while one is in flight keeps the same request state and makes no new
			// one.
			MainMenuState.LaunchSpecialEvent(null);
			Assert.Same(launched, Live<GameRequestState>());
			Assert.Single(Object.FindObjectsOfType(typeof(GameRequestState)));
		}
		finally
		{
			// The flags are static and outlive the test, so they are put back even when an
			// assertion fails.
			SpecialEventManager.specialEventInFlight = false;
			SpecialEventManager.currentSpecialEvent = SpecialEventManager.SpecialEvent.NONE;
		}
	}

	[Fact]
	public void TheUserPageOpensAndCloses()
	{
		StartGame();

		MainMenuState.GotoUserPage(null);
		Assert.True(IsCurrent<UserPageState>());

		UserPageState.PopMe(null);
		Assert.Null(Live<UserPageState>());
		Assert.True(IsCurrent<MainMenuState>());
	}

	[Fact]
	public void GameCenterSignsInAndShowsWhatItHolds()
	{
		StartGame();
		GameKitWrapper.ReportAchievement("SkilledShooter", 50);

		MainMenuState.GotoGameCenter(null);
		MainMenuState.showGCAchievements();

		Assert.True(Logged("GameKit: local player authenticated"));
		Assert.True(Logged("achievements loaded"));
		Assert.True(Logged("SkilledShooter 50%"));
	}

	[Fact]
	public void LeavingAGameRemovesItAndReturnsToTheMenu()
	{
		StartGame();
		MainMenuState.LaunchFreeStyle(null);
		GameObject instance = GameInstance();
		RBGame game = instance.AddComponent<RBStateBasedGame>();

		game.ExitGame();

		Assert.True(instance == null);
		Assert.Empty(Object.FindObjectsOfType(typeof(SkyManager)));
		Assert.Equal("MainMenuState", Stack());
		Assert.True(IsCurrent<MainMenuState>());
	}
}
