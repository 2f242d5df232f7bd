/*
 * Serialized settings for a progress bar (image file, fill value and speed, stretch and side
 * flags), plus an event for fill changes.
 */
using UnityEngine;

public class UIProgressBarGO : MonoBehaviour, IUI
{
	private bool _IsCreated = false;
	public bool IsCreated { get { return _IsCreated; } }
	
    public string filename;
	public float fillValue;
	public float fillSpeed;
	public bool streched = true;
	public bool switchSide = true;
	//set to -1 for auto
	public int pixelsExtruded = -1;
  
    /// <summary>
    /// Null with no subscribers; handlers receive the bar and a fill value.
    /// </summary>
    public event UIProgressBarChanged onProgressBarChanged;
  	
	
	void Start()
	{
	}
	
	// Update is called once per frame
	void Update()
	{
	}
	
	protected void UpdateParameters()
	{
	}

    public void Create()
    {
    }

    public delegate void UIProgressBarChanged(UIProgressBarGO sender, float fillValue);
}
