/*
 * Serialized text settings (font ID, spacing, wrap, alignment, scale, string and an optional
 * shadow text) for a UI text object. UITouchTextGO derives from it and overrides Create and
 * SetTextInstance.
 */
using UnityEngine;
using MiniJSON;

public class UITextGO : MonoBehaviour, IUI 
{
	private bool _IsCreated = false;
	public bool IsCreated { get { return _IsCreated; } }

    public string fontID;
	
	public bool LiveEditText = false;
	
	public float textLineSpacing = 0f;
	
	public UITextLineWrapMode textWrapMode = UITextLineWrapMode.WRAP_NONE;
	
	public float textLineWrapWidth = -1f;
	
	public UITextAlignMode textAlignMode = UITextAlignMode.ALIGN_LEFT;
	
	public UITextVerticalAlignMode textVerticalAlignMode = UITextVerticalAlignMode.VERT_ALIGN_TOP;
	
	public float textScale = 1f;
	
	public string text;
	
	public UITextGO shadow;
	
	/// <summary>
	/// The base setter ignores the assigned value; only an override in a derived class can use it.
	/// </summary>
	virtual public UITextInstance uitextI { set { ;}}
	/// <summary>
	/// Static, so k and oldFov are shared by every text object rather than kept per instance.
	/// </summary>
	static float k = 0;
	
	
	static float oldFov;
	private Camera cam3d;
	
	virtual public void setColor(Color color)
	{
	}
		
	protected  void setFont(string fontID)
	{
	}
	
	
	protected void Start () 
	{
	}
	

	public virtual void Create()
	{
	}

	// Use this for initialization
    protected virtual void SetTextInstance()
	{
	}
	protected void Update()
	{
	}
	
	public void resetAnchor()
	{
	}

    void ComputeK()
    {
    }
	
	public void CalculateScale ()
	{
	}
	
	public virtual void OnDestroy() {

	}
	
	public void resetUIText()
	{
	}
	
	public void resetText()
	{
	}	
}
