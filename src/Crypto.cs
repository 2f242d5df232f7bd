/// <summary>
/// Holds a code range from 32 to 126 inclusive, so COUNT is 95, and a salt string that starts as
/// null.
/// </summary>
public static class Crypto
{
	private const int MIN_TO_ENCRYPT = 32;
	private const int MAX_TO_ENCRYPT = 126;
	private const int COUNT = 1 + MAX_TO_ENCRYPT - MIN_TO_ENCRYPT;

	private static string m_Salt = null;
}
