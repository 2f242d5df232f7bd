// Stand-in for the Facebook SDK: the feed dialog is logged, not shown.
using UnityEngine;

namespace SDK
{
	public static class FBUnity
	{
		public static void ShowFeedDialog(string message, string caption, string link, string image)
		{
			Debug.Log("Facebook feed dialog: " + message + " | " + caption + " | " + link + " | " + image);
		}
	}
}
