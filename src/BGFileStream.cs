using System.IO;
using UnityEngine;

/// <summary>
/// The game's file store under Application.persistentDataPath.
/// </summary>
public static class BGFileStream
{
	public static class FileStream
	{
		/// <summary>
		/// Writes the bytes to the named file. encrypt: Crypto holds no cipher, and every caller
		/// passes false, so files are written as they are.
		/// </summary>
		public static void SaveFile(string filename, bool encrypt, byte[] data)
		{
			string path = Path.Combine(Application.persistentDataPath, filename);
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			File.WriteAllBytes(path, data);
		}
	}
}
