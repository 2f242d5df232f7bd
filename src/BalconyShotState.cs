/*
 * A scene-based state with a static instance field, a static PushMe entry point that receives the
 * touch sender, and an OnDestroy override.
 */
using UnityEngine;

public class BalconyShotState : SceneBasedState
{
	private static BalconyShotState _instance = null;

	public static void PushMe( ITouchable sender )
	{
	}
	
	public override void OnDestroy()
	{
	}
}
