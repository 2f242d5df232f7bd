/*
 * A ScriptableObject holding key/text pairs for one SystemLanguage, with a private
 * string-to-string dictionary.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class StringsAsset : ScriptableObject
{	
	[Serializable]
	public class DataPair
	{
		public string key;
		public string data;
	}

	public SystemLanguage m_Language;
	public DataPair[] m_Pairs;
	
	private Dictionary<string, string> _database;
}
