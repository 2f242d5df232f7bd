/*
 * Runs the main menu as a game state: Awake starts loading the menu toolkit, and Activate then
 * drives a chain of coroutines on LoadManager. That chain sets up the store, the pause and store
 * purchase menus, the news feed bar and the four subscreen panels under one root. Update waits
 * until every subscreen object exists and then computes the spin geometry once. After that, while
 * spinLayout is set, single-touch drags and flicks set a target angle that snaps to 120-degree
 * steps, and the current angle eases toward it. Panels are shown, hidden and given colliders as
 * they enter or leave the camera frustum, and pausing the app frees the loaded resources until it
 * resumes.
 */
using UnityEngine;
using System.Collections;

public partial class MainMenuState : GameState
{
	/// <summary>
	/// Static so static members can reach it; Awake sets it to this state's own game object, and it
	/// becomes the parent of the news bar, the resource clone and the pause and store menus.
	/// </summary>
	private static GameObject m_MainMenuRoot = null;
	private UIToolKitLoader m_GeneralUIToolkitLoader = null;
	/// <summary>
	/// Added to this state's game object in Awake, reused on resume to reload the menu toolkit, and
	/// destroyed in OnDestroy.
	/// </summary>
	private UIToolKitLoader m_StateUIToolkitLoader = null;
	
	//subscreen
	private static GameObject m_SubscreenRoot;
	
	//newsfeed
	private static GameObject m_NewsFeedBar;
	
	/// <summary>
	/// Taken from MainMenuState.CommonResources in Awake or created by onCommonResourceLoad; it is
	/// destroyed on pause and in OnDestroy.
	/// </summary>
	private GameObject m_CommonResources;
	/// <summary>
	/// Clone of the menu toolkit resource, parented under the menu root; after a pause destroys it
	/// the reference remains, which lets OnApplicationPause tell a freed clone from one never
	/// loaded.
	/// </summary>
	private GameObject m_Resources;
	
	/// <summary>
	/// Each value is also the index into every subscreen array and picks the child named Panel plus
	/// index plus one, so LEADERBOARD is Panel1 and QUICKLINKS is Panel4; SUBSCREEN_MAX is the
	/// count, 4.
	/// </summary>
	public enum eUISubscreen : int {
		
		LEADERBOARD,
		ACHIEVEMENTS,
		USER_ACCOUNT,
		QUICKLINKS,
		
		SUBSCREEN_MAX
	}
		
	//array containing subscreens
	private static GameObject[] m_SubscreenPanels;
	/// <summary>
	/// Parallel per-subscreen arrays, all sized SUBSCREEN_MAX in OnLoadSubscreen; each starts with
	/// the angle set to its index, loaded false, hidden true and late-init false.
	/// </summary>
	private float[] m_SubscreenAngles;
	private bool [] m_SubscreenLoaded;
	private bool [] m_SubscreenHidden;
	/// <summary>
	/// True after a panel got InitColliders on entering the view and before it gets LateInit on
	/// leaving it.
	/// </summary>
	private bool[] m_SubscreenLateInit;
	
	private UISubscreen _Quicklinks;
	private UILeaderboard _Leaderboard;
	private UIAchievements _Achievements;
	private UIUserAccount _UserAccount;
	
	private RSSNewsFeed _NewsFeed;
	
	private static UISubscreen[] m_Subscreens;
	
	private static MainMenuState instance;
	
	/// <summary>
	/// Aspect ratio the cached frustumPlanes were built for; because it starts at zero, the first
	/// culling pass builds them.
	/// </summary>
	private float baseAspect;
	private Plane[] frustumPlanes;
	private bool m_SubscreensLoaded;
	public bool subscreenTouched;
	/// <summary>
	/// Projected width of a subscreen; InitSpin replaces it with a value derived from the
	/// subscreen's size, and UpdateMove reads a touch only while it is below 100.
	/// </summary>
	public float subscreenSize;
	public bool spinLayout;
	public int targetSubscreen;
	private float deltaInputPosition;
	private float rotationMultiplier;
	/// <summary>
	/// Horizontal touch speed in pixels per second; on release it and deltaInputPosition are scaled
	/// by how far right the touch travelled.
	/// </summary>
	private float deltaInputDragging;
	/// <summary>
	/// Touch x where the press began; a stationary frame sets it to zero.
	/// </summary>
	private float deltaPositionMin;
	/// <summary>
	/// Open flick window: flickTimeThreshold while the last moved frame covered at least 30 px,
	/// otherwise 0.
	/// </summary>
	private float deltaTimeThreshold;
	private float flickTimeThreshold;
	private float flickDPosThreshold;
	private bool isflicking;
	private bool isPageLocked;
	/// <summary>
	/// Degrees: targetAngle is where the spin settles, and currentAngle eases toward it.
	/// </summary>
	private float targetAngle;
	private float currentAngle;
	private float angleTreshold;
	/// <summary>
	/// While set, targetAngle is clamped to minAngle..maxAngle each frame; a flick clears it.
	/// </summary>
	private bool stayInRange;
	private float maxAngle;
	private float minAngle;
	private bool skipUpdate;
	private bool justAdded;
	
	/// <summary>
	/// Resets the coverflow to the first subscreen and clears the cache folder only when a menu
	/// already exists, then asks the state machine to load the menu state.
	/// </summary>
	public static void PushMe(UIButton sender)
	{
		if(instance != null)
		{
			instance.targetSubscreen = 0;
			
			SaveCacheUtils.DeleteDataFromFolder("Cache");		
		}
		StateMachine.Instance.LoadState(MainMenuState.Instance);
	}
		
	#region unity callback
	
	public override void Awake()
	{
		base.Awake();
		
		instance = this;
		m_MainMenuRoot = gameObject;

		m_StateUIToolkitLoader = gameObject.AddComponent<UIToolKitLoader>();
		// onResourceLoad parents its clone under m_MainMenuRoot, so the root must be assigned
		// before this load starts.
		m_StateUIToolkitLoader.loadToolKitAsynch(GameConfig.UITOOLKIT_MENU_RESOURCE_PATH, false, onResourceLoad);
		
		// Remember it to destroy when finished
		m_CommonResources = MainMenuState.CommonResources;
	}
	
	public override void OnDestroy() {
		Debug.Log("MainMenuState.OnDestroy()");
		// Clears the static instance first, so PushMe no longer resets a menu that is being torn
		// down.
		instance = null;
		base.OnDestroy();
		if(m_StateUIToolkitLoader !=null)
			Destroy(m_StateUIToolkitLoader);

		Destroy(m_SubscreenRoot);
		if(m_CommonResources != null)
			Destroy(m_CommonResources);
	}
	#endregion
	
	#region callbacks
	private static GameObject obj ;
	
	/// <summary>
	/// Instantiates the subscreen root prefab and starts the load chain on LoadManager's coroutine
	/// host, passing that root object through every step.
	/// </summary>
	private void Activate()
	{
		m_SubscreenRoot = (GameObject)GameObject.Instantiate(Resources.Load("MainmenuSubscreenRoot"));
		obj = m_SubscreenRoot;
		LoadManager.Instance.StartCoroutine(onLoadMainMenuRoot(obj));
	}

	public void OnLoadMainMenuRoot(GameObject obj)
	{
		LoadManager.Instance.StartCoroutine(onLoadNewsFeedBar(obj));
	}

	public void OnLoadNewsFeedBar(GameObject obj)
	{		
		m_NewsFeedBar = obj.transform.Find("GUI_News_Feed").gameObject;
		RSSNewsFeed.m_MainMenuRoot = m_MainMenuRoot;
		if (!m_NewsFeedBar.HasComponent<RSSNewsFeed>())
			m_NewsFeedBar.AddComponent<RSSNewsFeed>();
		m_NewsFeedBar.SendMessage("Activate", SendMessageOptions.DontRequireReceiver);
		m_NewsFeedBar.SetParent(m_MainMenuRoot, false);

		LoadManager.Instance.StartCoroutine(onLoadSubscreen(obj));
			
	}

	/// <summary>
	/// Builds the per-subscreen arrays and finds each panel by name under the inner subscreen root;
	/// if a PanelN child is missing, reading .gameObject throws. Then it moves that inner root
	/// under the menu root and starts loading each subscreen.
	/// </summary>
	public void OnLoadSubscreen(GameObject obj)
	{
		// Setup subscreens
		MainmenuSubscreenRoot subscreenRoot = m_SubscreenRoot.GetComponent<MainmenuSubscreenRoot>();
					
		//fixed length array. enum is index
		m_SubscreenPanels = new GameObject[(int)eUISubscreen.SUBSCREEN_MAX];
		m_Subscreens = new UISubscreen[(int)eUISubscreen.SUBSCREEN_MAX];
		m_SubscreenAngles = new float[(int)eUISubscreen.SUBSCREEN_MAX];
		m_SubscreenLoaded = new bool[(int)eUISubscreen.SUBSCREEN_MAX];
		m_SubscreenHidden = new bool[(int)eUISubscreen.SUBSCREEN_MAX];
		m_SubscreenLateInit = new bool[(int)eUISubscreen.SUBSCREEN_MAX];
		
		for(int i = 0; i < (int)eUISubscreen.SUBSCREEN_MAX; i ++)
		{
			m_SubscreenPanels[i] = subscreenRoot.subscreenRoot.transform.FindChild("Panel" + (i + 1)).gameObject;
				
			m_SubscreenAngles[i] = i;
			
			m_SubscreenLoaded[i] = false;
			m_SubscreenHidden[i] = true;
			m_SubscreenLateInit[i] = false;
		}
		
		//handle position of coverflow
		subscreenRoot.subscreenRoot.transform.parent = m_MainMenuRoot.transform;
		LoadManager.Instance.StartCoroutine(onLoadSubscreenRoot(obj));
	}

	/// <summary>
	/// Returns early until every slot in m_Subscreens holds an object. The first call that finds
	/// them all sets the flag and computes the spin geometry; Update stops calling here after that,
	/// so InitSpin runs once.
	/// </summary>
	private void AllSubscreenLoaded()
	{
		if (m_Subscreens == null || !System.Array.TrueForAll(m_Subscreens, s => s != null))
			return;
		m_SubscreensLoaded = true;
		InitSpin();
		Debug.Log("[INCOMPLETE] main menu hide loading screen");
	}
	
	/// <summary>
	/// While skipUpdate is set, touches are not read; the spin goes on and clears it once it has
	/// settled.
	/// </summary>
	private void Update()
	{
		using(PerfSample.Start("MainMenuState.Update"))
		{
			// Touch input is read only while exactly one finger is down, so a second finger pauses
			// dragging.
			if(Input.touchCount == 1 && !skipUpdate)
			{	
				//swipe
				UpdateMove();
			}
		
			// Order matters: UpdateSpin sets currentAngle, culling refreshes frustumPlanes, and
			// UpdateTransformInChildren then places the panel and tests it against those planes.
			if (spinLayout && m_SubscreensLoaded) {
				UpdateSpin();
				SubscreenFrustumCulling();
				UpdateTransformInChildren();
			}
	
			if (Input.touchCount == 0) {
				subscreenTouched = false;
				justAdded = false;
			}
			
			UpdateSpecialEvent();
			
			if (m_SubscreensLoaded == false)
			{
				//check if all subscreen are loaded
				AllSubscreenLoaded();
			}
		}	
}
	
	/// <summary>
	/// Turns the first touch into x movement, x speed and a flick window that UpdateSpin uses on
	/// release. Touches are read only while the page is unlocked and both subscreenSize and this
	/// frame's x movement are under 100, so a jump of 100 px or more in one frame is dropped.
	/// </summary>
	private void UpdateMove()
	{
		Touch touch = Input.GetTouch(0);
	
		if(isPageLocked == false && Mathf.Max(subscreenSize, Mathf.Abs(touch.deltaPosition.x)) < 100)
		{
			if (touch.phase == TouchPhase.Stationary) {
				subscreenTouched = true;
				
				deltaInputDragging = touch.deltaPosition.x / Time.smoothDeltaTime;
				
				deltaTimeThreshold = 0;
				deltaPositionMin = 0;
				deltaInputPosition = 0;
				
			} else
			if(touch.phase == TouchPhase.Began) {
				subscreenTouched = true;
				
				deltaInputDragging = touch.deltaPosition.x / Time.smoothDeltaTime;
				
				deltaTimeThreshold = 0;
				// Records the start x that the release uses to measure travel.
				deltaPositionMin = touch.position.x;
				deltaInputPosition = 0;
				
			} else
			if(touch.phase == TouchPhase.Moved) {
				subscreenTouched = true;
				
				deltaInputPosition = touch.deltaPosition.x;
				
				// Moved frames use this frame's deltaTime; for example, 20 px in a 1/60 s frame
				// gives 1200 px/s.
				deltaInputDragging = touch.deltaPosition.x / Time.deltaTime;
				
				// The flick window is armed while the frame moves 30 px or more either way, and
				// cleared otherwise; the start x stays for the travel on release.
				if (Mathf.Abs(deltaInputPosition) >= 30) {
					deltaTimeThreshold = flickTimeThreshold;
				}
				
				if (Mathf.Abs(deltaInputPosition) < 30) {
					deltaTimeThreshold = 0;
				}
				
			} else {
				// Ended or Canceled: the drag stays touched only if the last movement times speed
				// reaches flickDPosThreshold while the window is open; otherwise UpdateSpin stops
				// following it.
				if((deltaInputPosition *  deltaInputDragging >= flickDPosThreshold && deltaTimeThreshold > 0) == false) {
					subscreenTouched = false;
				}
				
				// Scales both values by the rightward travel from the start x over 100 px, clamped
				// to 0..1: a release 50 px right of the start halves them, and a release at or
				// left of the start zeroes them.
				deltaInputDragging = deltaInputDragging * Mathf.Clamp01((touch.position.x - deltaPositionMin) / 100);
				deltaInputPosition = deltaInputPosition * Mathf.Clamp01((touch.position.x - deltaPositionMin) / 100);
			}
				
			if (spinLayout)
				isflicking |= Mathf.Abs(deltaInputPosition) >= 30;
		}
	}
	
	/// <summary>
	/// Shows loaded panels whose world centre, taken as a 1-unit box, lies inside the camera
	/// frustum and hides the rest. A panel entering the view gets InitColliders and the late-init
	/// flag; a flagged panel leaving the view gets LateInit and the flag is cleared, so each entry
	/// pairs with one LateInit on exit.
	/// </summary>
	public void SubscreenFrustumCulling()
	{
		// The planes are cached and rebuilt only when the camera aspect changes.
		if (baseAspect != Camera.main.camera.aspect)
		{
			baseAspect = Camera.main.camera.aspect;
			frustumPlanes = GeometryUtility.CalculateFrustumPlanes(Camera.main.camera);
		}
		
		for(int i = 0; i < (int)eUISubscreen.SUBSCREEN_MAX; i ++)
		{
			if(m_SubscreenLoaded[i] == true)
			{
				// The parent's TransformPoint of the local position gives the panel's world
				// position.
				Vector3 checkPos = m_SubscreenPanels[i].transform.parent.TransformPoint(m_SubscreenPanels[i].transform.localPosition);
					
				Bounds testTarget = new Bounds(checkPos, Vector3.one);
						 
				//if the item center is outside of the cam frustum
				if(GeometryUtility.TestPlanesAABB(frustumPlanes, testTarget) == false)
				{
					//subscreens should not lateInit
					if(m_SubscreenLateInit[i] == true)
					{
						m_Subscreens[i].LateInit();
						m_SubscreenLateInit[i] = false;
					}
					
					if(m_SubscreenHidden[i] == false)
					{
						m_SubscreenPanels[i].gameObject.SetActiveRecursively(false);
						m_SubscreenHidden[i] = true;
						Debug.Log("subscreen " + i + " is culled");
					}
				}
				else
				{
					//subscreens WILL lateInit
					if (m_SubscreenLateInit[i] == false)
					{	//lateinit ahead
						m_Subscreens[i].InitColliders();
						m_SubscreenLateInit[i] = true;
					}
					
					if(m_SubscreenHidden[i] == true)
					{
						m_SubscreenPanels[i].gameObject.SetActiveRecursively(true);
						m_SubscreenHidden[i] = false;
						Debug.Log("subscreen " + i + " is visible");
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Deactivates every loaded panel except targetSubscreen; the hidden and late-init flags are
	/// not changed.
	/// </summary>
	public void HideOtherSubscreens()
	{
		for(int i = 0; i < (int)eUISubscreen.SUBSCREEN_MAX; i ++)
		{
			if(i != targetSubscreen)
			{
				if(m_SubscreenLoaded[i] == true)
				{
					m_SubscreenPanels[i].gameObject.SetActiveRecursively(false);
				}
			}
		}
	}
	
	/// <summary>
	/// Derives the spin geometry from subscreen 0's size with a 60-degree view (focal = half width
	/// / tan 30°). With size.x 100 and subscreenSize 0: depth 50, focal 86.6, totalAngle atan(100 /
	/// 86.6) ≈ 0.857 rad, subscreenSize becomes 100 × 86.6 / 136.6 ≈ 63.4, and angleTreshold (49.1°
	/// − 30°) / 2 ≈ 9.55°.
	/// </summary>
	private void InitSpin()
	{
		Vector3 size = m_Subscreens[0].GetSize();
		
		maxAngle = 120;
		minAngle = -120;
		
		// A flick's window, and its least frame delta times speed: 30 px in a frame at 30 fps.
		flickTimeThreshold = 0.25f;
		flickDPosThreshold = 30 * 30 * 30;
		
		float depth = (size.x - subscreenSize) * 0.5f;
		float focal = (size.x * 0.5f) / Mathf.Tan(Mathf.PI / 6);
		
		float totalAngle = Mathf.Atan((size.x * 0.5f + depth) / focal);
		
		subscreenSize = (size.x * focal) / (focal + depth);
		angleTreshold = (totalAngle - Mathf.Atan((size.x * 0.5f) / focal)) * Mathf.Rad2Deg / 2;
		
		Debug.Log(subscreenSize + " " + angleTreshold + " " + totalAngle + " " + depth);
	}
	
	/// <summary>
	/// While a tracked drag moves, adds the finger's angular travel to currentAngle. On release it
	/// adds any flick and snaps targetAngle to a multiple of 120, then eases currentAngle toward it
	/// each frame.
	/// </summary>
	private void UpdateSpin()
	{
		Vector3 size = m_Subscreens[0].GetSize();
		
		if(subscreenTouched && Input.touchCount > 0) {
			Touch touch = Input.GetTouch(0);
			float theta;
				
			if (touch.phase == TouchPhase.Moved) {	
				float halfWidth = GUIManager.ScreenSize.x / 2;
				
				// p1 and p2 are the distances of the current and previous positions from a point
				// halfWidth up the left edge; an angle counts only when both are non-zero.
				float p1 = Vector2.Distance(Vector2.zero, touch.position + new Vector2(0, -halfWidth));
				float p2 = Vector2.Distance(Vector2.zero, touch.position - touch.deltaPosition + new Vector2(0, -halfWidth));
				
				if (p1 > 0 && p2 > 0) {
					// theta is the unsigned angle between the two positions seen from the
					// bottom-left corner; the sign of the cross product's z picks the turn
					// direction, and half of theta is applied.
					theta = Vector2.Angle(touch.position - touch.deltaPosition, touch.position);
					
					float cross = Vector3.Cross(new Vector3(-touch.position.y, touch.position.x),
												new Vector3(-touch.position.y + touch.deltaPosition.y, touch.position.x + touch.deltaPosition.x)).z;
					
					currentAngle += (cross > 0 ? theta : -theta) * 0.5f;	
				}
				
				skipUpdate = isflicking;
			}
			else
			if (touch.phase == TouchPhase.Ended && !isPageLocked) {
				// A flick counts only if the speed, after the travel scaling on release, is at
				// least 25 px/s.
				isflicking = isflicking && Mathf.Abs(deltaInputDragging) >= 25;
				
				if (isflicking) {
					// The divisor reduces to subscreenSize minus size.x, so its sign depends on
					// which of the two is larger. A flick turns one step at most.
					targetAngle += Mathf.Clamp(deltaInputDragging / (((subscreenSize - size.x) * 0.5f) / 0.5f) * Mathf.Rad2Deg * 1.5f * Time.deltaTime, minAngle, maxAngle);
					stayInRange = false;
				}

				// Snaps to the nearest 120-degree step: 130 becomes 120 and 190 becomes 240; an
				// exact half rounds to even, so 60 becomes 0 and 180 becomes 240.
				targetAngle = Mathf.Round(targetAngle / 120) * 120;
			}
		}
		
		// Wraps into the range 0 to 360, so the later clamp to -120..120 leaves values between 0
		// and 120. currentAngle wraps with it, so the ease takes the short way.
		while (targetAngle > 360) {
			targetAngle -= 360;
			currentAngle -= 360;
		}
		
		while (targetAngle < 0) {
			targetAngle += 360;
			currentAngle += 360;
		}
			
		if (stayInRange) {
			targetAngle = Mathf.Clamp(targetAngle, minAngle, maxAngle);
		}
		
		// Closes a fixed fraction of the gap each frame, about 8% (5/60) at 60 fps.
		currentAngle = Mathf.Lerp(currentAngle, targetAngle, Time.deltaTime * 5);
		
		// The spin counts as settled within size.x / subscreenSize / 2500 degrees, about 0.0006
		// with the InitSpin example.
		if (Mathf.Abs(currentAngle - targetAngle) < size.x / subscreenSize / 2500) {
			isflicking = false;
			skipUpdate = false;
		}
	}
	
	/// <summary>
	/// Places and turns only the target panel on the arc; other panels keep their transforms. At
	/// angle 0 the panel sits at x = (size.x − subscreenSize) / 2 and z = −subscreenSize / 2, and
	/// the x sign flips once |angle| passes 90 degrees, where cos turns negative.
	/// </summary>
	private void UpdateTransformInChildren()
	{		
		Vector3 size = m_Subscreens[0].GetSize();
		
		float focal = (size.x * 0.5f) / Mathf.Tan(Mathf.PI / 6);
		// offset = focal² / ((subscreenSize − size.x) / 2); with the InitSpin example this is 7500
		// / −18.3 ≈ −410.
		float offset = (focal / (((subscreenSize - size.x) * 0.5f) / focal));
		
		
		//update the subscreen's position on the coverflow
		for(int i = 0; i < (int)eUISubscreen.SUBSCREEN_MAX; i ++)
		{	
			if(i == targetSubscreen)
			{				
				float grad = currentAngle * Mathf.Deg2Rad;

				float size2 = size.x * Mathf.Cos(grad);
				
				m_SubscreenPanels[i].transform.localPosition = new Vector3((size2 >= 0 ? 1 : -1) * (offset * Mathf.Sin(grad) + ((size.x - subscreenSize) * 0.5f)), 0, (-subscreenSize * 0.5f) - offset * Mathf.Cos(grad) + offset);
				
				m_SubscreenPanels[i].transform.localRotation = Quaternion.Euler(0, -currentAngle, 0);
			}
		}
		
		// While still easing, a target panel that has swung into view but is inactive is switched
		// on and its late-init flag cleared, so the next culling pass calls InitColliders for it.
		if (Mathf.Abs(currentAngle - targetAngle) >= size.x / subscreenSize / 2500) {

			Vector3 checkPos = m_SubscreenPanels[targetSubscreen].transform.parent.TransformPoint(m_SubscreenPanels[targetSubscreen].transform.localPosition);
			Bounds testTarget = new Bounds(checkPos, Vector3.one);
					 
			//if the item is partially-fully inside the cam frustum
			if(GeometryUtility.TestPlanesAABB(frustumPlanes, testTarget))
			{
				if (!m_SubscreenPanels[targetSubscreen].gameObject.active) {
					m_SubscreenPanels[targetSubscreen].gameObject.SetActiveRecursively(true);
					m_SubscreenLateInit[targetSubscreen] = false;
				}
			}
		}
	}

	
	public void onCommonResourceLoad(GameObject loadedResourceObject)
	{
		m_CommonResources = (GameObject)Instantiate(loadedResourceObject);
		
		// This Y is so the mist quad can fall above the camera's view point. Magic Number!
		MainMenuState.CommonResourceGO("MistParent").transform.position = new Vector3(-1.03f, 6.4f, 4.0f);
	}
	
	/// <summary>
	/// Callback of the menu toolkit load, run after Awake and again on resume; store prices are
	/// filled in only when purchases are possible.
	/// </summary>
	public void onResourceLoad(GameObject loadedResourceObject)
	{
		m_Resources = (GameObject)Instantiate(loadedResourceObject);
		m_Resources.transform.parent = m_MainMenuRoot.transform;
		
		if (RBPlatformIAP.Instance.canMakePurchases())
		{
			RBPlatformIAP.Instance.populateItemPricesForDisplay();
		}
	}
	
	#endregion
	
	#region event handlers
	private void UpdateSpecialEvent()
	{
	}
	#endregion
	
	#region button handlers
	
	/// <summary>
	/// Going to the background frees the instantiated resources and clears the "Cache" folder.
	/// Resuming refreshes the special event and loads the menu resources again once they were freed
	/// (destroyed, not still loading).
	/// </summary>
	public void OnApplicationPause(bool paused)
	{
		if ( paused == false )
		{
			UpdateSpecialEvent();
			// Casting to object skips Unity's overloaded equality. The first test means a clone
			// was assigned at some point, and the second is true once Unity has destroyed it, so a
			// reload starts only after a pause freed the clone.
			if((object)m_Resources != null && m_Resources == null)
				m_StateUIToolkitLoader.loadToolKitAsynch(GameConfig.UITOOLKIT_MENU_RESOURCE_PATH, false, onResourceLoad);
		}
		else
		{
			if(m_CommonResources != null)
				Destroy(m_CommonResources);
			if(m_Resources != null)
				Destroy(m_Resources);
			SaveCacheUtils.DeleteDataFromFolder("Cache");
		}
	}
	
	/// <summary>
	/// Each launcher reloads gameplay data, selects its mode in GameConfig, copies that mode to the
	/// gameplay object and requests the game start.
	/// </summary>
	public static void LaunchBalconyShot(ITouchable sender)
	{
		Debug.Log("Launching Balcony Shot mode");
		RBGamePlayCOMMON.LoadData();
		GameConfig.SetGameMode(SkyManager.GAME_MODE_INGAME_BALCONYSHOT);
		RBGamePlayCOMMON.gameMode = GameConfig.GetGameMode();						
		RBGamePlayCOMMON.StartGameRequest();
	}
	
	public static void LaunchTrickShot(ITouchable sender)
	{
		Debug.Log("Launching Trick Shot mode");
		RBGamePlayCOMMON.LoadData();
		GameConfig.SetGameMode(SkyManager.GAME_MODE_INGAME_TRICKSHOT);
		RBGamePlayCOMMON.gameMode = GameConfig.GetGameMode();						
		RBGamePlayCOMMON.StartGameRequest();
	}
	
	public static void LaunchFreeStyle (ITouchable sender)
	{
		Debug.Log("Launching FreeStyle mode");
		RBGamePlayCOMMON.LoadData();
		GameConfig.SetGameMode(SkyManager.GAME_MODE_INGAME_FREESTYLE);
		RBGamePlayCOMMON.gameMode = GameConfig.GetGameMode();						
		RBGamePlayCOMMON.StartGameRequest();
	}
	
	public static void LaunchSpecialEvent (ITouchable sender)
	{
		// Does nothing when no event is active or one is already launching; the in-flight flag set
		// below blocks repeat taps.
		if(SpecialEventManager.currentSpecialEvent != SpecialEventManager.SpecialEvent.NONE && SpecialEventManager.specialEventInFlight == false)
		{
			GameConfig.Load();
			SpecialEventManager.specialEventInFlight = true;
			RSSNewsFeed.m_MainMenuRoot = null;

			Debug.Log("Launching Special Event mode");
			RBGamePlayCOMMON.LoadData();
			GameConfig.SetGameMode(SkyManager.GAME_MODE_INGAME_SPECIALEVENT);
			RBGamePlayCOMMON.gameMode = GameConfig.GetGameMode();						
			RBGamePlayCOMMON.StartGameRequest();
		}
	}
	
	public static void GotoUserPage(ITouchable sender)
	{
		
		// Go to the user account screen
		RBGamePlayCOMMON.LoadData();
		UserPageState.PushMe (null);
	}
	
	public static void GotoGameCenter(ITouchable sender)
	{
		Debug.Log("GotoGameCenter(): launching GameKit");
		
		// use the user-interactive callback to populate achievements and leaderboard
		GameKitWrapper.AuthenticateLocalPlayer(GameKitWrapper.UpdateAchievementHandler, GameKitWrapper.ScoreReportedHandler);
	}
	
	public static void showGCAchievements()
	{
		GameKitWrapper.ShowAchievementsUI();
	}
	
	public void showComingSoonBadge()
	{
		StartCoroutine(comingSoonFade(comingSoonVisible, 1f));
	}
	#endregion
	
	private GameObject PlayBtnPrefab;
	
	protected float comingSoonFadeTime = 0f;
	protected bool comingSoonVisible = false;
	
	/// <summary>
	/// Loads each panel's texture in enum order and waits for it before creating that subscreen's
	/// object, so m_Subscreens fills one slot at a time and AllSubscreenLoaded finds it complete
	/// only after the last one.
	/// </summary>
	IEnumerator onLoadSubscreenRoot(GameObject obj)
	{
		_Quicklinks = null;
		_Leaderboard= null;
		_Achievements = null;
		_UserAccount = null;
		
		for(int i = 0; i < (int)eUISubscreen.SUBSCREEN_MAX; i ++)
		{
			switch( (eUISubscreen)i )
			{
				case eUISubscreen.LEADERBOARD :
					yield return StartCoroutine(LoadAsync( m_SubscreenPanels[i].GetComponent<UITextureGO>(), (int)eUISubscreen.LEADERBOARD ) );
					m_Subscreens[i] = instanceOfUISubscreen_LEADERBOARD(i);
					break;

				case eUISubscreen.ACHIEVEMENTS :
					yield return StartCoroutine(LoadAsync( m_SubscreenPanels[i].GetComponent<UITextureGO>(), (int)eUISubscreen.ACHIEVEMENTS ) );
					m_Subscreens[i] = instanceOfUISubscreen_ACHIEVEMENT(i);
					break;
				case eUISubscreen.QUICKLINKS :
					yield return StartCoroutine(LoadAsync( m_SubscreenPanels[i].GetComponent<UITextureGO>(), (int)eUISubscreen.QUICKLINKS ) );
					m_Subscreens[i] = instanceOfUISubscreen_QUICKLINKS(i);
					break;
				case eUISubscreen.USER_ACCOUNT :
					yield return StartCoroutine(LoadAsync( m_SubscreenPanels[i].GetComponent<UITextureGO>(), (int)eUISubscreen.USER_ACCOUNT ) );
					m_Subscreens[i] = instanceOfUISubscreen_USERACCOUNT(i);
					break;
			}
		}
	}
		
	IEnumerator onLoadNewsFeedBar(GameObject obj)
	{
		m_NewsFeedBar = obj.transform.Find("GUI_News_Feed").gameObject;
		RSSNewsFeed.m_MainMenuRoot = m_MainMenuRoot;
		if (!m_NewsFeedBar.HasComponent<RSSNewsFeed>())
			m_NewsFeedBar.AddComponent<RSSNewsFeed>();
		m_NewsFeedBar.SendMessage("Activate", SendMessageOptions.DontRequireReceiver);
		m_NewsFeedBar.SetParent(m_MainMenuRoot, false);
		// Waits for the end of the frame after reparenting the bar, before starting the subscreen
		// step.
		yield return new WaitForEndOfFrame();
		LoadManager.Instance.StartCoroutine(onLoadSubscreen(obj));
		
		yield break;
	}
	
	/// <summary>
	/// Initializes the store with Google Play on Android and iTunes elsewhere, then starts the
	/// pause and store menu loading and the news bar step side by side; neither waits for the
	/// other.
	/// </summary>
	IEnumerator onLoadMainMenuRoot(GameObject obj) {
		RBPlatformIAP.LoadController();
		IAPPurchaseManager.Instance.Initialize(Application.platform == RuntimePlatform.Android ? 
			IAPStore.GooglePlay : IAPStore.iTunes, true);
		LoadManager.Instance.StartCoroutine(onLoadMainMenuRootChild(obj));
		OnLoadMainMenuRoot(obj);
		yield break;
	}
	
	/// <summary>
	/// Waits until the assets under the subscreen root are loaded before creating the pause menu.
	/// </summary>
	IEnumerator onLoadMainMenuRootChild(GameObject obj) {
		//init texturegos in subscreen root and child subscreens
		yield return StartCoroutine(AssetLoader.Instance.LoadAndWait( m_SubscreenRoot ));
		
		GameObject pause = null;
		
		// If the pause menu asset exists directly, it is created now; otherwise it is created
		// inside the bundle-load callback, which is waited for so the pause menu gets Activate.
		if (AssetLoader.Exists(AssetDefinitions.PAUSEMENU_PATH)) {
			pause = (GameObject)Instantiate(AssetLoader.Instance.Load(AssetDefinitions.PAUSEMENU_PATH).main);
			
			pause.name = "PauseMenu";
			pause.transform.parent = m_MainMenuRoot.transform;
			pause.SetActiveRecursively(true);
		}
		else {
			yield return StartCoroutine(AssetLoader.Instance.LoadAndWait(AssetDefinitions.PAUSEMENU_BUNDLE_PATH,
			delegate {
				pause = (GameObject)Instantiate(AssetLoader.Instance.Load(AssetDefinitions.PAUSEMENU_BUNDLE_PATH, AssetDefinitions.PAUSEMENU_PATH).main);
				
				pause.name = "PauseMenu";
				pause.transform.parent = m_MainMenuRoot.transform;
				pause.SetActiveRecursively(true);
			
			})
			);
		}
		
		// Activate reaches the pause menu only if one of the two paths created it.
		if(pause != null) {
			pause.SendMessage("Activate", SendMessageOptions.DontRequireReceiver);
		}
		
		// This load is started without waiting, so this coroutine ends before it finishes. The
		// store menu is created inactive, and its StoreSummary, found among inactive children, is
		// loaded and then initialized.
		StartCoroutine(AssetLoader.Instance.LoadAndWait(AssetDefinitions.STOREPURCHASEMENU_BUNDLE_PATH,
		delegate {
		GameObject storePurchase = (GameObject)Instantiate(AssetLoader.Instance.Load(AssetDefinitions.STOREPURCHASEMENU_BUNDLE_PATH, AssetDefinitions.STOREPURCHASEMENU_PATH).main);
		
		storePurchase.name = "StorePurchaseMenu";
		storePurchase.transform.parent = m_MainMenuRoot.transform;
		
		storePurchase.SetActiveRecursively(false);
		StoreSummary purchase = storePurchase.GetComponentInChildren<StoreSummary>(true);
		
		if(purchase != null) {
			purchase.Load();
			purchase.init();
		}
		
		}));
		
		yield break;
	}
}
