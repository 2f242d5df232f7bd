/*
 * Pause subscreen; FullscreenShade is one static object shared by every pause screen.
 */
using UnityEngine;
using Zenmetor.Localization;

public class UIPauseScreen : UIIngameSubscreen
{
    public static GameObject FullscreenShade = null;

    #region Public Methods
    public override void Init()
    {
    }
    #endregion // Public Methods

}
