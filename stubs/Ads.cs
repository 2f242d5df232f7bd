// Stand-in for the ads and cross-promotion service: links open through Application.OpenURL.
using UnityEngine;

public class BadvertisingObject
{
	public static BadvertisingObject instance = new BadvertisingObject();

	public void BadvertisingOpenURL(string campaign, string url)
	{
		Application.OpenURL(url);
	}
}

public static class Badvertising
{
	public static void OpenAppStoreToSplashGameConfigURL()
	{
		Debug.Log("Badvertising: app store opened");
	}
}
