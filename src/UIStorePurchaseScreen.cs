/*
 * Store purchase subscreen whose title, description, image and layout are set for a purchase ID.
 */
using UnityEngine;
using Zenmetor.Localization;

public class UIStorePurchaseScreen : UIIngameSubscreen
{
    /// <summary>
    /// Static, so one setting applies to every store purchase screen.
    /// </summary>
    public static bool use_Black_panel = false;
    #region Public Methods

    public override void Init() 
	{
	}

	public void UpdateDesc(string desc, bool darkFont)
	{
	}
	
	public void UpdateTitle(string title)
	{
		UIGO<UITextGO>("Title").text = title;
	}

	public void setStorePurchaseTitle(string title)
	{
		// Forwards to UpdateTitle, so both methods write the same Title text.
		UpdateTitle(title);
	}

	public void UpdateImg(string imgName)
	{
    }

    public void UpdateUIScreen(string purchaseID)
    {
    }

    #endregion // Public Methods
}
