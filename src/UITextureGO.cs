/*
 * Holds a texture file name, a UITexture and display flags, and tracks creation in one private
 * flag.
 */
using UnityEngine;

public class UITextureGO : MonoBehaviour, IUI {
	
	private bool _IsCreated = false;
	public bool IsCreated { get { return _IsCreated; } }
	
    public string filename;
	
    public UITexture texture;
	
	public bool centerize;
	
	//-1 means autodetection
	public int pixelsExtruded = -1;
	
	public bool croppingEnabled = false;
 
 
	// Use this for initialization
	protected  void Start()
	{
	}
	
    public void Create()
    {
		_IsCreated = true;
    }

	/// <summary>
	/// Returns the same flag as IsCreated, so the two always agree and both become true once Create
	/// runs.
	/// </summary>
	public bool IsLoaded()
	{
		return _IsCreated;
	}

	/// <summary>
	/// Sizes the texture's quad to w by h.
	/// </summary>
	public void setSize(float w, float h)
	{
		// Only x and y change: a localScale of (1, 1, 5) with setSize(2, 3) becomes (2, 3, 5).
		transform.localScale = new Vector3(w, h, transform.localScale.z);
	}

    public void setImage(string name)
    {
    }

    public void Resize()
    {
    }
	
	public void bound(float w, float h)
	{
	}
		
	public void crop(UIResizer resizer)
	{
	}

    public void OnDestroy()
    {
    }	
}
