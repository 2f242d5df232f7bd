/*
 * Popup subscreen with a title, a body text and two buttons, in a light or dark theme, that also
 * keeps a flag for whether its text has been adjusted.
 */
using UnityEngine;
using Zenmetor.Localization;

public class UIPopupScreen : UIIngameSubscreen
{
    private bool isLightTheme = false;

    // load the normal font path id
    string TextFontID = UILocaleManager.instance.localize("balcony/game:panels_generic_copy_%%FontID%%");

    #region Public Methods
    public bool isAdjusted = false;

    public override void Init()
    {
    }

    public void SetTheme(bool lightTheme)
    {
        // Only stores the choice; this call restyles nothing.
        isLightTheme = lightTheme;
    }

    public void SetTexts(string title, string text, string btn1, string btn2)
    {
        // Each label is looked up by its child name on every call rather than cached.
        UIGO<UITextGO>("Title").text = title;
        UIGO<UITextGO>("Text").text = text;
        UIGO<UITextGO>("Button1").text = btn1;
        UIGO<UITextGO>("Button2").text = btn2;
    }

    public void AdjustText()
    {
    }

    public void RestoreText()
    {
    }
    #endregion // Public Methods

}
