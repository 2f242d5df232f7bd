/*
 * In-game subscreen that overrides only Init.
 */
using UnityEngine;
using Zenmetor.Localization;

public class UITemplateScreen : UIIngameSubscreen
{
	#region Public Methods
	
	public override void Init(){
	}
	
	
	#endregion // Public Methods
}
