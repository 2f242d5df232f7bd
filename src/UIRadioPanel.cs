/*
 * Groups UIToggleButtonGO buttons in radioBtns and declares onRadioToggle, which passes the panel
 * and an int index.
 */
using UnityEngine;

public class UIRadioPanel: MonoBehaviour, IUI
{
	private bool _IsCreated = false;
	public bool IsCreated { get { return _IsCreated; } }

	public UIToggleButtonGO[] radioBtns;
	/// <summary>
	/// Starts false unless set in the inspector.
	/// </summary>
	public bool ignoreSameSelection = false;
    public string m_ToggleSFX = "None";
    public float m_SFXVolume;
	
	void Awake()
	{
	}

    public void Create()
    {
    }

	public void ChangeCurrentRadioBtn(int index, bool silently)
	{
	}
	
	/// <summary>
	/// Both handlers have the (UIToggleButton, bool) shape, as does UIToggleButtonGO.OnToggle.
	/// </summary>
	private void OnToggleRadioButton(UIToggleButton sender, bool selected)
	{
	}

	private void OnRadioButtonToggled(UIToggleButton sender, bool selected)
	{
	}
	
    public event UIRadioButtonChanged onRadioToggle;

    public delegate void UIRadioButtonChanged(UIRadioPanel sender, int selected);
}
