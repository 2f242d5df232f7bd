/*
 * Holds size settings for a UI object: editor width and height, precision, an optional parent
 * resizer, original dimensions and stretching factors. TestStretching takes texture info and a UI
 * object.
 */
using UnityEngine;

public class UIResizer : MonoBehaviour
{
	public float widthEditor;
	public float heightEditor;
	public UIPrecision precision;
	
	public bool relativeToParent;
	public GameObject ParentEditor;
	private UIResizer _ParentResizer = null;
	[HideInInspector]
	public string parentName;
	[HideInInspector]
	public bool byPassResizer = false;
	public int parentInstanceID;
	
	
	public float originalWidth;
	public float originalHeight;
	public bool relativeToScreen = true;

    /// <summary>
    /// Static, so one pair of test flags is shared by every UIResizer.
    /// </summary>
    public static bool testWidthStretching = false, testHeightStretching = false;

    /// <summary>
    /// All four stretching factors start at 1.
    /// </summary>
    public float dWidthStretching =1, dHeightStretching =1, pWidthStretching =1, pHeightStretching=1;
	
	public bool liveEdit = false;
	public bool liveEditRecusively = false;

	// Use this for initialization
	void Start () 
    {
	}
	
	void Update()
	{
  	}
	
	public void TestStretching(UITextureInfo textureInfo, UIObject obj)
	{
	}
}
