// Stand-in for the tracking and Facebook services: no Facebook account can be reached here.
using UnityEngine;

public class TrackingManager
{
	public static TrackingManager instance = new TrackingManager();

	public bool IsFBServicesAvailable() { return false; }

	public void FB_RemoveAccount() { Debug.Log("Facebook account removed"); }
}
