/*
 * User account subscreen that shows the player's name, email and country and a target experience
 * value. It has links to social pages, the store and more games, and static handlers for purchase
 * and redirect callbacks.
 */
using UnityEngine;
using Zenmetor.Localization;
using SDK;

public class UIUserAccount : UISubscreen
{
	private const string NORRETEC_FBID = "YOUR_FACEBOOK_ID";
    private float targetXP = 0;

    #region Public Methods
    void OnDestroy()
	{
	}
	
	/// <summary>
	/// Static, so the profile picture name is shared by every account screen and is kept after one
	/// of them is destroyed.
	/// </summary>
	static string facebookPicName = null;
	
	public override void Init()
	{
	}

    public void RefreshInfo()
    {
    }

	public void setUserName( string msg )
	{
	}
	
	public void setUserEmail( string msg )
	{
	}
	
	public void setUserCountry( string msg )
	{
	}

	public void setMessageToPost( string msg )
	{
	}
    
	public void FacebookLink( ITouchable sender)
	{
	}
	public void TwitterLink( ITouchable sender)
	{
	}
	public void ItunesLink( ITouchable sender)
	{
	}
	public void MoreGamesLink( ITouchable sender)
	{
	}

    public void OpenLeaderboard(ITouchable sender)
    {
    }

    public void ExpInfo(ITouchable sender)
    {
    }

    void onFbGetProfilePic(string name)
	{
	}

	static void onShowIAP(){
	}
	
	static void onReleaseIAP(){
	}
	static void onRestoreIAP(){
	}

	static void onMoreGamesRedirect(){
	}
	#endregion // Public Methods

}
