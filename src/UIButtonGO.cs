using UnityEngine;

public class UIButtonGO : MonoBehaviour, IUI
{
	private bool _IsCreated = false;
	public bool IsCreated { get { return _IsCreated; } }

    /// <summary>
    /// Sprite names for the up and down states. They are empty until assigned.
    /// </summary>
    public string BtnUp = "";
	public string BtnDown = "";
    /// <summary>
    /// "None" plays no sound on touch up.
    /// </summary>
    public string m_TouchUpSFX = "None";
    public float m_SFXVolume;
	
	//set to -1 for auto
	public int pixelsExtruded = -1;

    UITouchableGO _Touchable = null;
	
	/// <summary>
	/// Tracks the last highlight state so the colour is only updated when it changes.
	/// </summary>
	bool highlighted = false;

	protected void Start()
	{
	}
	
    public void Create()
    {
    }

    public void OnDestroy()
    {
    }

	void Update()
	{
	}

	/// <summary>
	/// The button's message text is drawn in the given font.
	/// </summary>
	public void DefineMessageTextDisplay(string fontID)
	{
		GetComponentInChildren<UITextGO>().fontID = fontID;
	}

	/// <summary>
	/// Puts the quick comet on the button, once.
	/// </summary>
	public void attachEndGameQuickComet()
	{
		if (transform.Find("QuickComet") == null)
			new GameObject("QuickComet").transform.parent = transform;
	}

	private void UpdateColor()
	{
	}

	private void OnButtonTouchUp(UIButton obj)
	{
	}
}
