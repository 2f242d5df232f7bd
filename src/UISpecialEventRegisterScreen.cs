using UnityEngine;
using Zenmetor.Localization;
using SDK;

/// <summary>
/// Registration screen for special events: the name and email fields, the error message and the
/// Facebook login.
/// </summary>
public class UISpecialEventRegisterScreen : UIIngameSubscreen
{
    public string NameFieldText
    {
        get { return UIGO<UITextGO>("NameField").text ?? ""; }
        set { UIGO<UITextGO>("NameField").text = value; }
    }

    public string EmailFieldText
    {
        get { return UIGO<UITextGO>("EmailField").text ?? ""; }
        set { UIGO<UITextGO>("EmailField").text = value; }
    }

    public void showErrorMessage(string msg)
    {
        UIGO<UITextGO>("ErrorMessage").text = msg;
        UIGO("ErrorMessage").SetActive(true);
    }

    public void showFBLogin()
    {
        UIGO("FBLogin").SetActive(true);
    }
}
