/*
 * Persists a string in two ways: Save forwards to SaveAsUTF8, which writes the string's UTF-8
 * bytes through BGFileStream, while SaveAsPlayerPref stores it in PlayerPrefs once it decodes as
 * Base64.
 */
using UnityEngine;
using System.Text;
using System;

public static class StringExtensions
{
	public static void Save(this string me, string key)
	{
		me.SaveAsUTF8(key);
	}

	public static void SaveAsUTF8(this string me, string filename)
	{
		UTF8Encoding enc = new UTF8Encoding();
		byte[] data = enc.GetBytes(me);
		BGFileStream.FileStream.SaveFile(filename, false, data);
	}

	public static void SaveAsPlayerPref(this string me, string key)
	{
		// FromBase64String throws FormatException on invalid text, so only an empty string reaches
		// the zero-length branch.
		byte[] decodedBytes = Convert.FromBase64String(me);
		if (decodedBytes == null || decodedBytes.Length == 0)
		{
			Debug.LogError("ERROR! - Failed to convert encoded text.");
			return;
		}

		// The Base64 text itself is stored; the decoded bytes serve only the check.
		PlayerPrefs.SetString(key, me);
	}
}
