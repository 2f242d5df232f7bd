/// <summary>
/// Names of the views that are loaded through AssetLoader: a view directly, or a view inside a bundle.
/// </summary>
public static class AssetDefinitions
{
	public const string PAUSEMENU_PATH = "PauseMenu";
	public const string PAUSEMENU_BUNDLE_PATH = "PauseMenuBundle";
	public const string STOREPURCHASEMENU_PATH = "StorePurchaseMenu";
	public const string STOREPURCHASEMENU_BUNDLE_PATH = "StorePurchaseMenuBundle";
	public const string SPECIALEVENT_MENU_PATH = "SpecialEventMenu";
	public const string SPECIALEVENT_MENU_BUNDLE_PATH = "SpecialEventMenuBundle";
}
