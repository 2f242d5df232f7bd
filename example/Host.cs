// The host's part, which the Unity player plays on a phone: it sets up a scene when one is loaded
// (the main camera and the BootStrapLoader) and runs the frames.
using UnityEngine;

public static class Host
{
	public const int FRAMES_PER_SECOND = 30;

	/// <summary>Every scene of the game starts as the first one: a main camera and the BootStrapLoader.</summary>
	public static void SetUpScene(string name)
	{
		GameObject camera = new GameObject("Main Camera", typeof(Camera));
		camera.tag = "MainCamera";
		// Close enough that the carousel's centre panel fills a third of the view.
		camera.transform.position = new Vector3(0, 0, -2);
		new GameObject("BootStrapLoader", typeof(BootStrapLoader));
	}

	/// <summary>Loads the first scene.</summary>
	public static void Start()
	{
		Time.deltaTime = 1f / FRAMES_PER_SECOND;
		Engine.SceneSetup = SetUpScene;
		Application.LoadLevel("MainMenu");
	}

	public static void RunSeconds(float seconds)
	{
		Engine.Frames((int)(seconds * FRAMES_PER_SECOND));
	}
}
