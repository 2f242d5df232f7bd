// STATE-SPECIFIC FUNCTIONS AND HANDLING

using UnityEngine;

public class TrickShotState : SceneBasedState
  {
	/// <summary>
	/// Static, so one slot is shared by every TrickShotState; starts null.
	/// </summary>
	private static TrickShotState _instance = null;
	
	public static void PushMe(ITouchable sender)
  	{
    }

    public override void OnDestroy()
	{	
	}	  
}
