using UnityEngine;

/// <summary>
/// Base for UI elements built from GameObjects. Subclasses override Create and Update.
/// </summary>
public class UIElementGO : UIElement
{
	
	// Awake is called after all objects are initialized.  
	protected void Awake()
	{
	}
	
	// Use this for initialization
	protected void Start ()
	{
	}

    // You can this function to build / create the UI
    // Note that a flag should be used to determine if the UI has been built already
    public virtual void Create()
    {
    }
	
	// Tells the UI and all UI child objects to process any path updates that have been queued
	protected  virtual void Update()
	{
	}
	
	// updates all vertex positions
	public void updateVertPositions()
	{
	}

}
