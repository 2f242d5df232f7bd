using System.Collections.Generic;
using UnityEngine;
using P31RestKit.UI;
using P31.ModalSystem;


public partial class UIToolKitLoader
{
	public struct ToolkitInfo
	{
		public string m_Name; // Name of the UIToolkit.
		public string m_FontName; // The name of the atlas font to use.
		public string m_Filename; // The xml file to read the UIToolkit from.
		public bool m_Alpha; // Should we use the alpha version of the font?
		public string m_Layer; // The layer to draw the toolkit on.
	}

	private ToolkitInfo[] m_ToolkitsToLoad;
	private List<UIToolkit> m_OwnedToolkits;
	private List<UIToolkit> m_Toolkits;

	private UIToolKitLoader() {}
	public UIToolKitLoader(ToolkitInfo[] toolkitsToLoad)
	{
		m_ToolkitsToLoad = toolkitsToLoad;
	}

	/// <summary>
	/// Each call starts with fresh lists, so toolkits from an earlier load are dropped from
	/// tracking rather than added to.
	/// </summary>
	public void LoadToolkits()
	{
		m_OwnedToolkits = new List<UIToolkit>();
		m_Toolkits = new List<UIToolkit>();

		foreach (ToolkitInfo toolkitInfo in m_ToolkitsToLoad)
		{
			LOG("Searching for UIToolkit[" + toolkitInfo.m_Name + "]");

			// A toolkit that already exists under this name is left as is and not tracked here, so
			// unloading never deletes it.
			var toolkit = GetUIToolkit(toolkitInfo.m_Name);
			if (toolkit == null)
			{
				LOG("Tookit not found, creating and loading.");

				UIToolkit.ToolkitLoadParams loadParams = new UIToolkit.ToolkitLoadParams();
				loadParams.m_ResourcePath = "";
				loadParams.m_Alpha = toolkitInfo.m_Alpha;
				loadParams.m_FontName = toolkitInfo.m_FontName;

				toolkit = UIToolkit.NewAutoFillScreen(toolkitInfo.m_Name, toolkitInfo.m_Filename, loadParams);

				// Created toolkits are owned, so UnloadToolkits deletes them.
				m_Toolkits.Add(toolkit);
				m_OwnedToolkits.Add(toolkit);

				LOG("Toolkit Loaded");
			}
		}
	}

	/// <summary>
	/// Must follow LoadToolkits, since both lists are null until then.
	/// </summary>
	public void UnloadToolkits()
	{
		foreach (UIToolkit owner in m_OwnedToolkits)
		{
			UIToolkit.DeleteAutoFillScreen(owner);
		}

		m_Toolkits.Clear();
	}
}
