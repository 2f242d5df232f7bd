/// <summary>
/// Settings read at run time: what a Facebook feed post says.
/// </summary>
public class RuntimeConfig
{
	private static readonly RuntimeConfig config = new RuntimeConfig();

	public string FBMessage = "";
	public string FBCaption = "";
	public string FBLink = "";
	public string FBImg = "";

	public static RuntimeConfig Get()
	{
		return config;
	}
}
