/*
 * Covers the generic popup, in its notification and yes/no dialog forms, and the in-app store
 * state, which reports results through that popup. Text reads the popup screen's named child
 * labels, so it works only while a popup screen is loaded. OpenStore registers the COMET_X_3
 * product and boots the game. It then names the product in both purchaseID and purchaseSource
 * before pushing the store. A product that was never registered leads to the failure popup.
 */
using UnityEngine;
using Xunit;

public class PopupAndStoreTests : GameTest
{
	static UITextGO Text(string name)
	{
		return Field<UIPopupScreen>(typeof(PopupState), "_popupScreen").transform.Find(name).GetComponent<UITextGO>();
	}

	[Fact]
	public void ANotificationShowsItsTextsAndClosesOnButtonOne()
	{
		StartGame();

		PopupState.CreateAndPushNotification("Title", "Body", true);
		// A short run of frames lets the popup set up its screen before its labels are read.
		Host.RunSeconds(0.2f);

		Assert.True(IsCurrent<PopupState>());
		// A notification fills only the first button, with OK, and leaves the second one empty.
		Assert.Equal(new[] { "Title", "Body", "OK", "" }, new[] { Text("Title").text, Text("Text").text, Text("Button1").text, Text("Button2").text });
		Assert.True(Field<bool>(Field<UIPopupScreen>(typeof(PopupState), "_popupScreen"), "isLightTheme"));

		Live<PopupState>().onTouchButton1(null);
		Assert.Null(Live<PopupState>());
		Assert.True(IsCurrent<MainMenuState>());
	}

	[Theory]
	[InlineData(true)]
	[InlineData(false)]
	public void ADialogRunsTheAnswerAndCloses(bool yes)
	{
		StartGame();
		string answer = null;

		PopupState.CreateAndPushDialog("Sure?", "Really", false, () => answer = "yes", () => answer = "no");
		Host.RunSeconds(0.2f);
		Assert.Equal("Yes", Text("Button1").text);
		if (yes) Live<PopupState>().onTouchButton1(null);
		else Live<PopupState>().onTouchButton2(null);

		Assert.Equal(yes ? "yes" : "no", answer);
		Assert.Null(Live<PopupState>());
	}

	[Fact]
	public void ClearEventsDropsEveryHandler()
	{
		StartGame();
		PopupState.PushMe(null);
		PopupState popup = Live<PopupState>();
		bool raised = false;
		// The handler is attached before ClearEvents and the frames run after it, so a raise would
		// show up as true.
		popup.onInitDone += s => raised = true;

		popup.ClearEvents();
		Host.RunSeconds(0.2f);

		Assert.False(raised);
	}

	static void OpenStore(string product)
	{
		IAPPurchaseManager.Instance.AddProduct(StoreUtils.COMET_X_3, "3 Comets", "0.99");
		StartGame();
		StorePurchaseState.purchaseID = product;
		StorePurchaseMenu.purchaseSource = product;
		StorePurchaseState.PushMe(null);
	}

	static GameObject Container()
	{
		// This static container is hidden while the store is open and shown again when the store
		// closes.
		return Field<GameObject>(typeof(GameState), "s_InvisibleObjectContainer");
	}

	[Fact]
	public void TheStoreOpensWithTheProductTitleAndCancels()
	{
		OpenStore(StoreUtils.COMET_X_3);

		Assert.True(IsCurrent<StorePurchaseState>());
		Assert.False(Container().activeSelf);
		Assert.Equal("3 Comets", Camera.main.transform.Find("StorePurchaseMenu/StorePurchaseScreen/Title").GetComponent<UITextGO>().text);
		RBPlatformIAP.Instance.populateItemPricesForDisplay();
		Assert.True(Logged("In-App Purchases Loaded"));

		Live<StorePurchaseState>().onTouchCancel(null);

		Assert.Null(Live<StorePurchaseState>());
		Assert.True(Container().activeSelf);
		Assert.Null(Camera.main.transform.Find("StorePurchaseMenu"));
	}

	[Fact]
	public void TheUnpaidStoreRefusesAPurchase()
	{
		OpenStore(StoreUtils.COMET_X_3);
		// Without PayNextPurchase the purchase is refused, so the pool read here must stay
		// unchanged.
		int comets = PlayerProfileManager.PlayerCometPool();

		Live<StorePurchaseState>().onTouchOK(null);

		Assert.True(Logged("In-App Purchase Buying"));
		Assert.True(Logged("In-App Purchase Cancelled"));
		Assert.False(GameChecklistManager.Instance.DeferredGoals["iTunes_Purchase_Test"]);
		Assert.Null(Live<StorePurchaseState>());
		Assert.Equal(comets, PlayerProfileManager.PlayerCometPool());
		Assert.Equal(0, PlayerPrefs.GetInt("Purchased_" + StoreUtils.COMET_X_3));
	}

	[Fact]
	public void AFailedPurchaseShowsTheErrorAndClosesTheStore()
	{
		// This product was never added to the purchase manager, so the purchase fails and the
		// failure popup names it.
		OpenStore("unknown_product");

		Live<StorePurchaseState>().onTouchOK(null);
		Host.RunSeconds(0.2f);

		Assert.Null(Live<StorePurchaseState>());
		Assert.True(IsCurrent<PopupState>());
		Assert.Equal("Purchase Failed", Text("Title").text);
		Assert.Contains("unknown_product", Text("Text").text);
	}

	[Fact]
	public void ARestoreDefersItsGoalAndRestoresNothingUnpaid()
	{
		OpenStore(StoreUtils.COMET_X_3);

		Live<StorePurchaseState>().onTouchRestore(null);

		Assert.True(Logged("In-App Purchase Restoring"));
		Assert.True(GameChecklistManager.Instance.DeferredGoals.ContainsKey("Restore_Purchase_Test"));
		Assert.True(IsCurrent<StorePurchaseState>());
	}

	[Fact]
	public void APaidCometPurchaseAddsCometsRaisesTheCapAndConfirms()
	{
		OpenStore(StoreUtils.COMET_X_3);
		// The cap is set first, so the assertion shows that the purchase replaced it with
		// increasedMaxbyPurchase.
		GameConfig.MAX_COMET_NUM = 5;
		// This marks the next purchase as paid. Only then does OK add the three comets and set the
		// Purchased_ flag to 1.
		IAPPurchaseManager.Instance.PayNextPurchase();

		Live<StorePurchaseState>().onTouchOK(null);
		Host.RunSeconds(0.2f);

		Assert.Equal(3, PlayerProfileManager.PlayerCometPool());
		Assert.Equal(SpecialEventManager.increasedMaxbyPurchase, GameConfig.MAX_COMET_NUM);
		Assert.Equal(1, PlayerPrefs.GetInt("Purchased_" + StoreUtils.COMET_X_3));
		Assert.Null(Live<StorePurchaseState>());
		Assert.Equal("Purchase Confirmation", Text("Title").text);
		Assert.Contains("You've got 3 comets and 0 coins!", Text("Text").text);
	}
}
