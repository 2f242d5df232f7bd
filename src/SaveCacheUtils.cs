/*
 * Deletes the folder recursively when present, then recreates it, so afterwards it exists and is
 * empty.
 */
using System.IO;
using UnityEngine;

public static class SaveCacheUtils
{
	/// <summary>
	/// Empties the folder under Application.persistentDataPath.
	/// </summary>
	public static void DeleteDataFromFolder(string folder)
	{
		string path = Path.Combine(Application.persistentDataPath, folder);
		if (Directory.Exists(path))
			Directory.Delete(path, true);
		Directory.CreateDirectory(path);
	}
}
