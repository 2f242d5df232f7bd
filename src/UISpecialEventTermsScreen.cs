using UnityEngine;
using Zenmetor.Localization;
using SDK;

/// <summary>
/// Terms screen for special events, with an agree check box.
/// </summary>
public class UISpecialEventTermsScreen : UIIngameSubscreen
{
    public override void Init()
    {
    }

    public void Update(){
    }

    static void AgreeCheckBoxToggled(UIToggleButton sender, bool selected)
	{
	}
}
