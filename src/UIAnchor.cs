/*
 * Holds anchoring settings for a UI object: x, y and z anchors for itself, origin and parent
 * anchors tied to ParentUIObject, an alternate anchor, and live-edit flags. Movement is declared
 * through animatePosition, two interpolatePosition overloads, position_t, toAlternate and
 * onEndCallback.
 */
using UnityEngine;
using System;

public class UIAnchor: MonoBehaviour
{
    public UIxAnchor OriginUIxAnchor;
    public UIyAnchor OriginUIyAnchor;
    public GameObject ParentUIObject;
    public UIxAnchor ParentUIxAnchor;
    public UIyAnchor ParentUIyAnchor;
    /// <summary>
    /// HideInInspector keeps a field serialized but out of the inspector, so its stored value still
    /// loads with the object.
    /// </summary>
    [HideInInspector]
    public string parentUIName;
    UIAnchor parentAnchor = null;
	
    public UIxAnchor UIxAnchor;
	public UIyAnchor UIyAnchor;
	public UIzAnchor UIzAnchor;
	
    public UIPrecision AnchorPrecision = UIPrecision.PRECISION_NONE;
	
	float AnchorDepth = 0f;
    public GameObject AlternateAnchor;
    public string AlternateAnchorName;
    public int parentInstanceID;
    public int AlternateAnchorInstanceID;
	
	public bool LiveEditPosition;
	/// <summary>
	/// Private twins of the public LiveEditPosition and AnchorInited flags; unserialized, so each
	/// starts false for every new instance.
	/// </summary>
	bool _LiveEditPosition = false;
	
	GameObject previousParent = null;

    public bool LiveEditRotation;
    public bool LiveEditScaling;
    [HideInInspector]
    public bool resetRotation;

    [HideInInspector]
    public bool AnchorInited = false;
	bool _AnchorInited = false;
	
	[HideInInspector]
    public bool PositionInited = false;

    public bool interpolation;
    public bool toAlternate;
    public float position_t = 0f;

    UIAnchor _Alternate = null;

    /// <summary>
    /// Null by default; invoking it while null throws, so callers must check first.
    /// </summary>
    public Action<UIAnchor> onEndCallback = null;

	[HideInInspector]
    public bool RotationInited = false;
	
	protected void Awake()
	{
	}

	// Use this for initialization
	protected void Start ()
	{
	}

    // Update is called once per frame
    protected void Update()
    {
    }

	public void resetAnchor()
	{
	}

    public void SetAnchor()
    {
    }

	public void SetPosition()
	{
	}

    /// <summary>
    /// The toAlternate parameter hides the field of the same name in this method, where the field
    /// is reached as this.toAlternate.
    /// </summary>
    public void animatePosition(float duration, Utility.EasingFunc easing, bool toAlternate)
    {
    }

    void OnEndCallback()
    {
    }

    public void interpolatePosition()
    {
    }

    public void interpolatePosition(float t)
    {
    }
	
	public void UpdatePositionFromUIObject()
	{
	}
	
	private void ClipPlaneAutoFix()
	{
	}
	
	private void SetRotation()
	{
	}

	private void OnAnimationStep(float t)
	{
	}

	private void OnAnimationEnd()
	{
	}
}
