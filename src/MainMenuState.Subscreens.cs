using UnityEngine;
using System.Collections;

/// <summary>
/// The rest of the main menu: its instance, shared resources, subscreen loading and the coming
/// soon badge.
/// </summary>
public partial class MainMenuState
{
	public static MainMenuState Instance
	{
		get { return instance != null ? instance : new MainMenuState(); }
	}
	
	/// <summary>
	/// The shared resources object of the scene, when it has one.
	/// </summary>
	public static GameObject CommonResources
	{
		get { return GameObject.Find("CommonResources"); }
	}
	
	public static GameObject CommonResourceGO(string name)
	{
		return instance.m_CommonResources.transform.Find(name).gameObject;
	}
	
	/// <summary>
	/// Shows or hides the subscreen panels.
	/// </summary>
	public static void SetPanelsActive(bool show)
	{
		if (m_SubscreenPanels != null && m_SubscreenPanels[0] != null)
			m_SubscreenPanels[0].transform.parent.gameObject.SetActive(show);
	}
	
	public override YieldInstruction OnAdd() { Activate(); return null; }
	public override YieldInstruction OnRemove() { return null; }
	public override YieldInstruction OnSuspend() { return null; }
	public override YieldInstruction OnResume() { return null; }
	
	IEnumerator onLoadSubscreen(GameObject obj)
	{
		OnLoadSubscreen(obj);
		yield break;
	}
	
	/// <summary>
	/// Readies the panel's textures and marks the panel loaded.
	/// </summary>
	IEnumerator LoadAsync(UITextureGO panel, int index)
	{
		yield return StartCoroutine(AssetLoader.Instance.LoadAndWait(panel.gameObject));
		m_SubscreenLoaded[index] = true;
	}
	
	/// <summary>
	/// Puts the subscreen on panel i and initialises it.
	/// </summary>
	T AttachSubscreen<T>(int i) where T : UISubscreen
	{
		T subscreen = m_SubscreenPanels[i].AddComponent<T>();
		subscreen.Init();
		return subscreen;
	}
	
	UISubscreen instanceOfUISubscreen_LEADERBOARD(int i) { return _Leaderboard = AttachSubscreen<UILeaderboard>(i); }
	UISubscreen instanceOfUISubscreen_ACHIEVEMENT(int i) { return _Achievements = AttachSubscreen<UIAchievements>(i); }
	UISubscreen instanceOfUISubscreen_USERACCOUNT(int i) { return _UserAccount = AttachSubscreen<UIUserAccount>(i); }
	UISubscreen instanceOfUISubscreen_QUICKLINKS(int i) { return _Quicklinks = AttachSubscreen<UISubscreen>(i); }
	
	/// <summary>
	/// Fades the coming soon badge from visible to hidden, or back, over the given seconds.
	/// </summary>
	IEnumerator comingSoonFade(bool visible, float seconds)
	{
		for (comingSoonFadeTime = 0; comingSoonFadeTime < seconds; comingSoonFadeTime += Time.deltaTime)
			yield return null;
		comingSoonVisible = !visible;
	}
}
