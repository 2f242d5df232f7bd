/*
 * Confirms one in-app purchase, named by the static purchaseID, which must be set before the state
 * is pushed. Awake routes the store's six events to this class, hides invisibleObjectContainer and
 * clones the purchase menu under the main camera. A coroutine then starts the screen's init, whose
 * done event sets the title from the product. OK asks the store to buy, and the completion, cancel
 * and failure handlers pop the state, showing a notification popup on success or failure.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Store purchase state
/// </summary>
public class StorePurchaseState : GameState
{
	private static StorePurchaseState instance = null;
	
	private static UIStorePurchaseScreen _storePurchaseScreen;
	
	/// <summary>
	/// Read by OK, by the title lookup and by the unlock on completion, so changing it during a
	/// purchase changes what gets unlocked.
	/// </summary>
	public static string purchaseID;
	
	private UIToolKitLoader m_StateUIToolkitLoader = null;
	
	private static GameObject obj = null;
	private static GameObject _storePurchaseMenu = null;
	
	/// <summary>
	/// Removing the state destroys the menu clone and shows invisibleObjectContainer again, undoing
	/// Awake.
	/// </summary>
	public void Destroy() { Destroy(_storePurchaseMenu); invisibleObjectContainer.SetActive(true);}
	
	public override void Awake()
	{
		base.Awake();
		instance = this;
		ListenToStore(true);
		
		invisibleObjectContainer.SetActive(false);
		
		Debug.Log("<color=cyan>What is purchaseID? " + purchaseID + "</color>");
		
		obj = (GameObject)GameObject.Instantiate(Resources.Load("MainMenuStorePurchaseMenu", typeof(GameObject)));
		obj.name = "StorePurchaseMenu";
		_storePurchaseMenu = obj;
		obj.transform.parent = m_MainCamera.transform;
        StartCoroutine("onLoadStorePurchaseMenu", obj);
	}
	
	public override void OnDestroy() {
		base.OnDestroy();
		ListenToStore(false);
	}
	
	public void OnLoadStorePurchaseMenu(GameObject obj) {
		_storePurchaseScreen = obj.GetComponentInChildren<UIStorePurchaseScreen>();
		
		if(_storePurchaseScreen == null)
		{
			Debug.Log("Error - the pause scren was not loaded correctly");
			return;
		}
	}
	
	IEnumerator onLoadStorePurchaseMenu(GameObject obj)
	{
		OnLoadStorePurchaseMenu(obj);
		if (_storePurchaseScreen != null)
		{
			// Subscribes before starting init, so afterInit runs when the screen reports done.
			_storePurchaseScreen.onInitDone += afterInit;
			_storePurchaseScreen.InitCoroutine(false);
		}
		yield break;
	}
	
	public void afterInit(UISubscreen subscreen)
	{
		_storePurchaseScreen = (UIStorePurchaseScreen)subscreen;
		
		if(_storePurchaseScreen == null)
		{
			Debug.Log("Error - the store purchase scren was not loaded correctly");
			return;
		}
		
        _storePurchaseScreen.setStorePurchaseTitle(RBPlatformIAP.Instance.GetProductTitleFromProductID(StorePurchaseState.purchaseID));
	}
	

	
	public void onTouchOK(ITouchable sender)
	{
		RBPlatformIAP.Instance.purchaseProduct(purchaseID);
	}
	
	public void onTouchCancel(UIButton sender)
	{
		StateMachine.Instance.PopState();
	}
	
	public void onTouchRestore(UIButton sender)
	{
		RBPlatformIAP.Instance.RestorePurchasedProducts();
	}
	
	// callbacks
	public static void PushMe(ITouchable sender)
	{
		// Something bad
		if ( instance == null )
		{
			StateMachine.Instance.LoadState( new StorePurchaseState() );
			return;
		}
		
		StateMachine.Instance.PushState( instance );
	}
	
	public static void PopMe(ITouchable sender)
	{
		StateMachine.Instance.PopState();
	}
	
	/// <summary>
	/// The store's events reach the handlers below while the store state is open.
	/// </summary>
	private static void ListenToStore(bool listen)
	{
		// Plain assignment replaces whatever handler each store field held, and passing false sets
		// them all to null, so the store has one listener at most.
		RBPlatformIAP.fireTransactionBuying = listen ? RBPlatformIAP_fireTransactionBuying : null;
		RBPlatformIAP.fireTransactionCancelled = listen ? RBPlatformIAP_fireTransactionCancelled : null;
		RBPlatformIAP.fireTransactionComplete = listen ? RBPlatformIAP_fireTransactionComplete : null;
		RBPlatformIAP.fireTransactionUnlockFailed = listen ? RBPlatformIAP_fireTransactionUnlockFailed : null;
		RBPlatformIAP.fireRestoringPurchases = listen ? RBPlatformIAP_fireRestoringPurchases : null;
		RBPlatformIAP.fireProductsUpdated = listen ? RBPlatformIAP_fireProductsUpdated : null;
	}
	
	// platform methods
	private static void RBPlatformIAP_fireTransactionBuying()
	{
		// The cast binds before %, so 125.7 seconds logs 5, the seconds within the current minute.
		Debug.Log("<color=#00FF00>In-App Purchase Buying: " + (int)Time.timeSinceLevelLoad % 60 + "</color>");
	}
	private static void RBPlatformIAP_fireTransactionCancelled()
	{
		Debug.Log("<color=aqua>In-App Purchase Cancelled: " + (int)Time.timeSinceLevelLoad % 60 + "</color>");
        GameChecklistManager.Instance.DeferActivateGoalByName("iTunes_Purchase_Test", false);
		PopMe(null);
	}
	
	
	private static void RBPlatformIAP_fireTransactionComplete()
	{	
		Debug.Log("<color=aqua>In-App Purchase Complete: " + (int)Time.timeSinceLevelLoad % 60 + "</color>");
		
		RBPlatformIAP.Instance.unlockPurchasedProduct(StorePurchaseState.purchaseID);
		if(StorePurchaseMenu.purchaseSource == StoreUtils.COMET_X_3)
		{
			// When the value returned after adding three comets is below MAX_COMET_NUM, the cap
			// becomes the purchase-raised maximum.
			if (CometManager.AddPurchasedComets(3) < GameConfig.MAX_COMET_NUM) {
				GameConfig.MAX_COMET_NUM = SpecialEventManager.increasedMaxbyPurchase;
			}
		}
		
		// On Android the message asks for a restart; elsewhere it shows the comet pool and coins.
		PopupState.CreateAndPushNotification("Purchase Confirmation", "Purchase Successful! \n" + 
			(Application.platform == RuntimePlatform.Android ? "Please Restart the App!" : "You've got " + PlayerProfileManager.PlayerCometPool() + " comets and " + RBPlatformIAP.SystemCurrencyToString(PlayerProfileManager.PlayerCurrency) + " coins!"));
		PopMe(null);	
	}
	
	private static void RBPlatformIAP_fireTransactionUnlockFailed(string error)
	{
		Debug.Log("<color=aqua>In-App Purchase Failed: " + (int)Time.timeSinceLevelLoad % 60 + "</color>");
		
		PopupState.CreateAndPushNotification("Purchase Failed", "The was a problem with the following purchase:" +
			 "\n" + error);
		PopMe(null);
	}
	
	private static void RBPlatformIAP_fireRestoringPurchases()
	{
        GameChecklistManager.Instance.DeferActivateGoalByName("Restore_Purchase_Test", false);
		Debug.Log("<color=#00FF00>In-App Purchase Restoring...</color>");
	}
	
	private static void RBPlatformIAP_fireProductsUpdated()
	{
		Debug.Log("<color=cyan>In-App Purchases Loaded: " + (int)Time.timeSinceLevelLoad % 60 + "</color>");
	}
	

	public override YieldInstruction OnAdd() { return null; }
	public override YieldInstruction OnRemove() { Destroy(); return null; }
	public override YieldInstruction OnSuspend() { return null; }
	public override YieldInstruction OnResume() { return null; }
}
