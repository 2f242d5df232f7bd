using System;
using UnityEngine;

#if UNITY_EDITOR
using UnityEditor;
#endif

[ExecuteInEditMode]
public class ResourceList : MonoBehaviour
{
    public UnityEngine.Object[] resourceList;
    public UnityEngine.Object[] folderList;
    private bool m_Registered;

    static string[] m_BasePaths = null;

    void Awake()
    {
    }

    void OnDestroy()
    {
    }

    public void Register()
    {
    }

    public void Unregister()
    {
    }
	
	public static void RebuildAllResourceLists()
	{
	}
}
