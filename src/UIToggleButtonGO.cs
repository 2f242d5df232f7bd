/*
 * Configures a toggle button from checked, unchecked and down images and a selected flag, holding
 * its UIToggleButton and touchable.
 */
using UnityEngine;

public class UIToggleButtonGO : MonoBehaviour, IUI
{
	private bool _IsCreated = false;
	public bool IsCreated { get { return _IsCreated; } }
	
    public string btnUpChecked;
    public string btnUpUnchecked;
    public string btnDown;
    public bool selected = false;
	//set to -1 for auto
	public int pixelsExtruded = -1;
	UITouchableGO touchable = null;
	
	public UIToggleButton btn;

	// Use this for initialization
    protected  void Start() {

		
	}

    public void Create()
    {
    }

    private void updateParameters()
	{
	}
	
	/// <summary>
	/// Its (UIToggleButton, bool) signature matches the toggle handlers in UIRadioPanel.
	/// </summary>
	public void OnToggle(UIToggleButton sender, bool selected)
	{
	}
	
	void Update()
	{
	}
  
    public void OnDestroy() {

	}
}
