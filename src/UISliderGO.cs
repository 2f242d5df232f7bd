/*
 * Configures a slider from rail and knob texture files, an orientation and a continuous flag, with
 * an optional linked UIProgressBarGO and a knob GameObject.
 */
using UnityEngine;

public class UISliderGO : MonoBehaviour, IUI
{
	private bool _IsCreated = false;
	public bool IsCreated { get { return _IsCreated; } }
	
    public string railTexFilename;
    public string knobTexFilename;
    public UISliderLayout orientation;
    public bool continuous = false;
	// set to -1 for auto
	public int pixelsExtruded = -1;
	
	public UIProgressBarGO progressBar;
	
	public int knobLayerIncr = 1;
    UITouchableGO _Touchable;
	
	void Start()
	{
	}
	
	public void Create()
    {
    }
    /// <summary>
    /// Starts at 0 but is public, so a scene may store a different starting value.
    /// </summary>
    public float sliderValue = 0f;
	

    public GameObject SliderKnob = null;
	
	void Update()
    {
    }
	
	protected void UpdateParameters()
	{
	}

    private void OnSliderChanged(UISlider sender, float sliderValue)
    {
    }
}
