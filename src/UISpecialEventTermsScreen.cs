/*
 * Terms subscreen that enables its next button only while the user accepts the terms, and that can
 * show an error message.
 */
using UnityEngine;
using Zenmetor.Localization;
using SDK;

public class UISpecialEventTermsScreen : UIIngameSubscreen
{
    public override void Init()
    {
    }

    public void Update(){
    }

    /// <summary>
    /// The setter is private, and only GoNextBtnStateBasedOnUserAccept sets it, together with the
    /// button, so the two stay in step.
    /// </summary>
    public bool UserAcceptsTerms { get; private set; }

    /// <summary>
    /// The next button answers only while the terms are accepted.
    /// </summary>
    public void GoNextBtnStateBasedOnUserAccept(bool userAccepts)
    {
        UserAcceptsTerms = userAccepts;
        UIGO<UIButtonGO>("NextBtn").enabled = userAccepts;
    }

    public void showErrorMessage()
    {
        UIGO("ErrorMessage").SetActive(true);
    }

    static void AgreeCheckBoxToggled(UIToggleButton sender, bool selected)
	{
	}
}
