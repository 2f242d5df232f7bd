using UnityEngine;
using MiniJSON;

public class UITouchTextGO : UITextGO 
{
    //some charts, hud and such have "touch up" to go to next scene, but to not clip other buttons,
	//also set the UITouchTextGO Z-axis (depth) to be negative and in front of the others.
	public string m_TouchUpSFX = "None";
	public float m_SFXVolume;
	UITouchableGO _Touchable;
	
	
	/// <summary>
	/// The text button that receives touches in place of plain text.
	/// </summary>
	UITextButton touchText;

	protected override void SetTextInstance()
	{
	}
	public override void Create()
    {
    }

    void Touchable_OnTouchDown(UITextButton obj)
    {
    }
}
