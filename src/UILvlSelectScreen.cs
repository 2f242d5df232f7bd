/*
 * In-game subscreen that holds the level list UIArray and a flag for whether that list has been
 * set up.
 */
using UnityEngine;
using Zenmetor.Localization;

public class UILvlSelectScreen : UIIngameSubscreen
{
    #region ivars

	private UIArray _Level_list;

    private bool level_List_inited = false;

    #endregion // ivars

    #region MonoBehaviour


    #endregion // MonoBehaviour

    #region Public Methods
    /// <summary>
    /// Static, so one setting applies to every level select screen.
    /// </summary>
    public static bool use_Black_panel = false;

	public override void Init() 
	{
	}

    public void SetupLevels()
    {
    }

    #endregion // Public Methods

}
