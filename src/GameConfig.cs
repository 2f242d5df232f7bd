using UnityEngine;

/// <summary>
/// The game's settings. The saved ones are kept in PlayerPrefs (Load, SaveAppData). The game mode
/// is a game object named after the mode.
/// </summary>
public static class GameConfig
{
	public const string GAME_NAME = "StreetStyle";
	public const string UITOOLKIT_MENU_RESOURCE_PATH = "MainMenuToolkit";
	public const string UIGeneralFontPath = "Fonts/General";
	public const string FACEBOOK_PAGE = "https://www.facebook.com/";
	public const string SPECIAL_EVENT_TERMS_URL = "https://example.com/special-event/terms";
	public const int ITUNES_AD_SCREEN_TOPHAT = 1;

	public static int MAX_COMET_NUM = 5;
	public static bool ShowiTunesTransitionPromo = false;
	public static int ShowiTunesTransitionPromoType = 0;

	private static GameObject m_GameMode = null;

	/// <summary>
	/// Replaces the game mode object with one named after the mode, which outlives scene loads;
	/// null clears it.
	/// </summary>
	public static void SetGameMode(string mode)
	{
		if (m_GameMode != null)
			Object.Destroy(m_GameMode);
		m_GameMode = mode == null ? null : new GameObject(mode);
		if (m_GameMode != null)
			Object.DontDestroyOnLoad(m_GameMode);
	}

	public static GameObject GetGameMode()
	{
		return m_GameMode;
	}

	/// <summary>
	/// The promo mode is set only while a special event runs.
	/// </summary>
	public static string GetPromoSceneGameMode()
	{
		return SpecialEventManager.specialEventInFlight ? SkyManager.GAME_MODE_INGAME_SPECIALEVENT : null;
	}

	public static void Load()
	{
		MAX_COMET_NUM = PlayerPrefs.GetInt("MAX_COMET_NUM", MAX_COMET_NUM);
		ShowiTunesTransitionPromo = PlayerPrefs.GetInt("ShowiTunesTransitionPromo", ShowiTunesTransitionPromo ? 1 : 0) == 1;
		ShowiTunesTransitionPromoType = PlayerPrefs.GetInt("ShowiTunesTransitionPromoType", ShowiTunesTransitionPromoType);
	}

	public static void SaveAppData()
	{
		PlayerPrefs.SetInt("MAX_COMET_NUM", MAX_COMET_NUM);
		PlayerPrefs.SetInt("ShowiTunesTransitionPromo", ShowiTunesTransitionPromo ? 1 : 0);
		PlayerPrefs.SetInt("ShowiTunesTransitionPromoType", ShowiTunesTransitionPromoType);
	}
}
