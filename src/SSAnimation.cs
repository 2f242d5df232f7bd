/*
 * ScriptableObject asset holding an m_GuyPrefab reference, an m_ThumbPrefab GameObject and four
 * fixed names.
 */
using System;
using UnityEngine;


public class SSAnimation : ScriptableObject
{
	public UnityEngine.Object 	m_GuyPrefab;
	public GameObject			m_ThumbPrefab;
	string[] m_List= {"Mixamo","MixamoY2","MixamoY","Mixamo1",};
}
