/*
 * Special-event status subscreen that starts a late init and then refreshes its register state.
 */
using UnityEngine;
using Zenmetor.Localization;
using SDK;

public class UISpecialEventStatusScreen : UIIngameSubscreen
{
    public override void Init()
    {
        // A late init waits one frame, so RefreshRegisterState runs before onInitDone is raised.
        InitCoroutine(true);
        RefreshRegisterState();
    }

	public void RefreshRegisterState()
	{
	}
}
