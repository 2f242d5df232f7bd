/*
 * Keeps an outline material and lists of skinned mesh renderers and their original materials. Its
 * OnPreRender and OnPostRender methods are called by Unity only when the script is attached to a
 * camera.
 */
using UnityEngine;
using System.Collections.Generic;

public class WPMaterialSwap : MonoBehaviour {
	
	const int PROJECTED_OBJECT_LAYER = 11;

	public Material OutlineMaterial;
	List<Material> m_OriginalMaterials;
	List<SkinnedMeshRenderer> m_MeshRenderers;
	
	
	// Use this for initialization
	void Start () 
	{
	}
	
	// Update is called once per frame
	void Update () 
	{
	}
	
	void OnPreRender() 
	{
	}
	
	void OnPostRender()
	{
	}
	
	void FindMeshRendersInLayer(int layer)
	{
	}
	
	void SetMaterials(Material material)
	{
	}
	
	void StoreMaterials()
	{
	}
	
	void ResetMaterials()
	{
	}
}
