/*
 * HUD component for the street-style game, known by the name in UIName. It has a streak bar whose
 * threshold defaults to 0.9 and a static field for the loaded HUD instance.
 */
using UnityEngine;
using Zenmetor.Localization;
using SDK;

public class UIStreetStyleHUD : UIAccessors
{
	#region VARS
	public const string UIName = "StreetStyleHUD";
	public bool isInited = false;
	
	public float StreakThreshold = 0.9f;
	
	
	private BallFlapControl _bfc;
	
	#endregion /VARS

	#region Public Methods

	/// <summary>
	/// Static, so one HUD reference is shared; it starts null.
	/// </summary>
	private static UIStreetStyleHUD _Instance = null;

	public static void OnLoad(GameObject obj)
	{
	}

	public void SetStreakBar(float amount)
	{
	}

	#endregion
	
	#region Events
	
	void OnStreakBarChanged(UIProgressBarGO sender, float fillValue)
	{
	}
	
	#endregion
	
	public void HideStreakBar(bool hide)
	{
	}

	public void Hide(bool hide)
    {
    }

    #region Update
    void Update()
	{
	}
	
	#endregion
}
