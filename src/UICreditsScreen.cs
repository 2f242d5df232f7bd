using UnityEngine;
using Zenmetor.Localization;

/// <summary>
/// Credits screen; its links are set in the inspector.
/// </summary>
public class UICreditsScreen : UIIngameSubscreen
{
	#region Public Methods
	
	public override void Init(){
	}
	
	//in the inspector, we can directly link to a URL
	public static void OpenURL(ITouchable sender)
	{
	}
	
	#endregion // Public Methods
}
