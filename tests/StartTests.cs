/*
 * Checks that booting the game leaves the main menu state current, with its toolkit view loaded
 * under it.
 */
using UnityEngine;
using Xunit;

public class StartTests : GameTest
{
	[Fact]
	public void TheStartOpensTheMainMenuWithItsView()
	{
		StartGame();

		Assert.True(IsCurrent<MainMenuState>());
		Assert.NotNull(Live<MainMenuState>().transform.Find("MainMenuToolkit(Clone)"));
	}
}
