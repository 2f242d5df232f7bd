namespace Zenmetor.Localization
{
	/// <summary>
	/// Looks up the text for a key. The game ships no string tables, so a key stands for itself.
	/// </summary>
	public class UILocaleManager
	{
		public static readonly UILocaleManager instance = new UILocaleManager();

		public string localize(string key)
		{
			return key;
		}
	}
}
