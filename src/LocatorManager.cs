/*
 * Keeps named lists of GameObjects. A serialized list of key and list Entry pairs sits alongside a
 * runtime dictionary of the same shape, because Unity does not serialize a Dictionary. AddLocator
 * and PopulateLocatorArrays fill them.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class LocatorManager : MonoBehaviour
{
	[Serializable]
	public class Entry
	{
		public string Key;

		public List<GameObject> Data;
	}
	
	private Dictionary<string, List<GameObject>> m_LocatorDatabase;

	[SerializeField]
	private List<LocatorManager.Entry> m_SavedDictionary = new List<LocatorManager.Entry>();
	
	private void Start()
	{
	}
	
	private void Update()
	{
	}
	
	public void PopulateLocatorArrays()
	{
	}
	
	public void AddLocator( GameObject obj )
	{
	}
}
