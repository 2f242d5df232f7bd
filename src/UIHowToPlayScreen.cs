/*
 * In-game how-to-play subscreen whose update methods set the shown page's title, description,
 * image and page count, and which keeps a special-fit flag.
 */
using UnityEngine;
using Zenmetor.Localization;

public class UIHowToPlayScreen : UIIngameSubscreen
{
    bool _specialFit;
	#region Public Methods
	
	public override void Init()
	{
	}

	public void UpdateSpecial(bool isSpecial)
	{
	}

	public void UpdateDesc(string desc){
	}
	
	public void UpdatePageCount(string pageCount){
	}
	
	public void UpdateTitle(string title)
	{
	}

	public void UpdateImg(string imgName)
	{
	}

    #endregion // Public Methods
}
