/*
 * Drives the main menu through fed touches and timed frames. Finger builds one touch, Frame sets
 * the frame's touches and runs one engine frame, and Drag puts a finger down and then moves it.
 * Tests turn spinLayout on so that drags spin the carousel of four panels, then read the private
 * currentAngle and targetAngle to see where it is and where it is heading. Other tests check what
 * the menu builds on start, the store for each platform, and how pausing and PushMe empty the
 * Cache folder under the per-test data path.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class MainMenuTests : GameTest
{
	/// <summary>
	/// All touches share fingerId 0 and a height of 160; only x and the horizontal delta vary.
	/// </summary>
	static Touch Finger(TouchPhase phase, float x, float dx)
	{
		return new Touch { phase = phase, position = new Vector2(x, 160), deltaPosition = new Vector2(dx, 0) };
	}

	static void Frame(params Touch[] touches)
	{
		// Frame must be given every touch for its frame, since Input keeps them only for that one
		// frame.
		Input.SetTouches(touches);
		Engine.Frame();
	}

	/// <summary>One finger down, then moved dx pixels.</summary>
	static void Drag(float dx)
	{
		Frame(Finger(TouchPhase.Began, 300, 0));
		Frame(Finger(TouchPhase.Moved, 300 + dx, dx));
	}

	static GameObject Panel(int n)
	{
		return Live<MainMenuState>().transform.Find("Subscreens/Panel" + n).gameObject;
	}

	[Fact]
	public void TheMainMenuOpensWhole()
	{
		// The product is added before the game starts so that the platform store can report its
		// title.
		IAPPurchaseManager.Instance.AddProduct(StoreUtils.COMET_X_3, "3 Comets", "0.99");
		StartGame();
		Transform root = Live<MainMenuState>().transform;

		Assert.NotNull(root.Find("MainMenuToolkit(Clone)"));
		Assert.Equal("3 Comets", RBPlatformIAP.Instance.GetProductTitleFromProductID(StoreUtils.COMET_X_3));
		Assert.IsType<UILeaderboard>(Panel(1).GetComponent<UISubscreen>());
		Assert.IsType<UIAchievements>(Panel(2).GetComponent<UISubscreen>());
		Assert.IsType<UIUserAccount>(Panel(3).GetComponent<UISubscreen>());
		Assert.IsType<UISubscreen>(Panel(4).GetComponent<UISubscreen>());
		for (int n = 1; n <= 4; n++)
			Assert.True(Panel(n).GetComponent<UITextureGO>().IsLoaded());
		Assert.All(Panel(1).GetComponentsInChildren<UIArray>(), array => Assert.True(array.arrayInited));
		Assert.NotNull(root.Find("GUI_News_Feed").GetComponent<RSSNewsFeed>());
		Assert.True(root.Find("PauseMenu").gameObject.activeSelf);
		GameObject store = root.Find("StorePurchaseMenu").gameObject;
		Assert.False(store.activeSelf);
		// The store menu starts inactive, so the search has to include inactive children.
		Assert.True(store.GetComponentInChildren<StoreSummary>(true).isInited);
		Assert.Equal(IAPStore.iTunes, IAPPurchaseManager.Instance.Store);
	}

	[Fact]
	public void OnAndroidTheStoreIsGooglePlay()
	{
		Application.platform = RuntimePlatform.Android;
		StartGame();

		Assert.Equal(IAPStore.GooglePlay, IAPPurchaseManager.Instance.Store);
	}

	[Fact]
	public void WithoutPurchasesNoPricesAreAsked()
	{
		IAPPurchaseManager.Instance.PaymentsAllowed = false;
		try
		{
			IAPPurchaseManager.Instance.AddProduct("prices_asked_test", "Prices", "1.99");
			bool updated = false;
			RBPlatformIAP.fireProductsUpdated = () => updated = true;
			StartGame();
			Assert.False(updated);
		}
		finally
		{
			IAPPurchaseManager.Instance.PaymentsAllowed = true;
			RBPlatformIAP.fireProductsUpdated = null;
		}
	}

	[Fact]
	public void ASlowShortDragTurnsThePanelAndSettlesBackWhereItWas()
	{
		StartGame();
		MainMenuState menu = Live<MainMenuState>();
		menu.spinLayout = true;

		Drag(10);
		Frame(Finger(TouchPhase.Moved, 320, 10));
		float dragged = Field<float>(menu, "currentAngle");
		Assert.NotEqual(0f, dragged);
		// A panel's y rotation is the carousel angle negated and wrapped into [0, 360): a
		// currentAngle of 5 gives 355.
		Assert.Equal(Mathf.Repeat(-dragged, 360), Panel(1).transform.localRotation.eulerAngles.y, 2);

		Frame(Finger(TouchPhase.Ended, 320, 0));
		Host.RunSeconds(3);
		Assert.Equal(0f, Field<float>(menu, "targetAngle"));
		Assert.Equal(0f, Field<float>(menu, "currentAngle"), 3);
		Assert.False(menu.subscreenTouched);

		// Two fingers moving 45 pixels in opposite directions should not turn the carousel.
		Frame(Finger(TouchPhase.Began, 300, 0), Finger(TouchPhase.Began, 100, 0));
		Frame(Finger(TouchPhase.Moved, 345, 45), Finger(TouchPhase.Moved, 55, -45));
		Frame(Finger(TouchPhase.Ended, 345, 0), Finger(TouchPhase.Ended, 55, 0));
		Host.RunSeconds(1);
		Assert.Equal(0f, Field<float>(menu, "targetAngle"));
		Assert.Equal(0f, Field<float>(menu, "currentAngle"), 3);
	}

	[Fact]
	public void AFlickTurnsTheCarouselAStepAndItsPanelOutOfViewAndAFlickBackReturnsIt()
	{
		StartGame();
		MainMenuState menu = Live<MainMenuState>();
		menu.spinLayout = true;
		Engine.Frame();
		Assert.True(Panel(1).activeSelf);
		Assert.NotNull(Panel(1).GetComponent<Collider>());

		Drag(45);
		Frame(Finger(TouchPhase.Ended, 345, 0));
		Host.RunSeconds(0.3f);
		// After 0.3 s the wrapped angle must already lie between 240 and 360, so the turn goes
		// down from 360 towards 240.
		Assert.InRange(Mathf.Repeat(Field<float>(menu, "currentAngle"), 360), 240f, 360f);
		Host.RunSeconds(3);
		float turned = Field<float>(menu, "targetAngle");
		Assert.Equal(240f, turned);
		Assert.Equal(turned, Field<float>(menu, "currentAngle"), 3);
		Assert.False(Panel(1).activeSelf);
		// The panel turned out of view is deactivated, and its subscreen is left with
		// initInProgress set.
		Assert.True(Field<bool>(Panel(1).GetComponent<UISubscreen>(), "initInProgress"));

		Drag(-45);
		Frame(Finger(TouchPhase.Ended, 255, 0));
		Host.RunSeconds(3);
		float back = Field<float>(menu, "targetAngle");
		// The flick back may end on any multiple of 360, so only the wrapped value is checked.
		Assert.Equal(0f, Mathf.Repeat(back, 360));
		Assert.Equal(back, Field<float>(menu, "currentAngle"), 3);
		Assert.True(Panel(1).activeSelf);
	}

	[Fact]
	public void WithSpinLayoutOffADragDoesNotTurn()
	{
		StartGame();
		MainMenuState menu = Live<MainMenuState>();

		Drag(10);

		// Without spinLayout the drag only sets subscreenTouched; one frame without touches clears
		// it.
		Assert.True(menu.subscreenTouched);
		Assert.Equal(0f, Field<float>(menu, "currentAngle"));
		Engine.Frame();
		Assert.False(menu.subscreenTouched);
	}

	[Fact]
	public void HideOtherSubscreensLeavesOnlyTheTarget()
	{
		StartGame();
		MainMenuState menu = Live<MainMenuState>();
		menu.targetSubscreen = 2;

		menu.HideOtherSubscreens();

		// targetSubscreen counts from 0 while panels are named from 1, so target 2 keeps Panel3.
		Assert.True(Panel(3).activeSelf);
		Assert.False(Panel(1).activeSelf || Panel(2).activeSelf || Panel(4).activeSelf);
	}

	[Fact]
	public void GoingToTheBackgroundFreesTheResourcesAndEmptiesTheCacheAndComingBackLoadsThemAgain()
	{
		StartGame();
		string cache = Path.Combine(Application.persistentDataPath, "Cache");
		Directory.CreateDirectory(cache);
		File.WriteAllText(Path.Combine(cache, "old.bin"), "x");

		// Pausing must drop the toolkit clone and empty the cache. After resuming, one frame must
		// pass before the menu is current again with the toolkit reloaded.
		Engine.ApplicationPause(true);

		Assert.Null(Live<MainMenuState>().transform.Find("MainMenuToolkit(Clone)"));
		Assert.Empty(Directory.GetFiles(cache));

		Engine.ApplicationPause(false);
		Engine.Frame();
		Assert.True(IsCurrent<MainMenuState>());
		Assert.NotNull(Live<MainMenuState>().transform.Find("MainMenuToolkit(Clone)"));
	}

	[Fact]
	public void PushMeOverAMenuResetsTheCarouselAndEmptiesTheCache()
	{
		StartGame();
		MainMenuState menu = Live<MainMenuState>();
		menu.targetSubscreen = 2;
		string cache = Path.Combine(Application.persistentDataPath, "Cache");
		Directory.CreateDirectory(cache);
		File.WriteAllText(Path.Combine(cache, "old.bin"), "x");

		MainMenuState.PushMe(null);

		Assert.Equal(0, menu.targetSubscreen);
		Assert.Empty(Directory.GetFiles(cache));
	}

	[Fact]
	public void TheComingSoonBadgeFadesOverASecond()
	{
		StartGame();
		MainMenuState menu = Live<MainMenuState>();

		menu.showComingSoonBadge();
		Host.RunSeconds(0.5f);
		// Half a second in, the flag is still false; by 1.1 s it must be true.
		Assert.False(Field<bool>(menu, "comingSoonVisible"));
		Host.RunSeconds(0.6f);
		Assert.True(Field<bool>(menu, "comingSoonVisible"));
	}
}
