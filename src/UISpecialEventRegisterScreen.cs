using UnityEngine;
using Zenmetor.Localization;
using SDK;

/// <summary>
/// Registration screen for special events; it adds nothing to the in-game subscreen.
/// </summary>
public class UISpecialEventRegisterScreen : UIIngameSubscreen
{
}
