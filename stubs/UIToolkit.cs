// Stand-in for the UIToolkit UI library: the types the game's UI scripts hold, and the screens a
// toolkit loader creates and deletes. Nothing is drawn.
using UnityEngine;

public interface ITouchable { }

public class UIObject { }
public class UISprite : UIObject { }
public class UITexture : UIObject { }
public class UITextInstance : UIObject { }
public class UIButton : UISprite, ITouchable { }
public class UIToggleButton : UIButton { }
public class UITextButton : UIButton { }
public class UISlider : UISprite, ITouchable { }
public struct UITextureInfo { }

/// <summary>Base of the game's UI components.</summary>
public class UIElement : MonoBehaviour { }

public enum UIxAnchor { Left, Right, Center }
public enum UIyAnchor { Top, Bottom, Center }
public enum UIzAnchor { Front, Back }
public enum UIPrecision { PRECISION_NONE, PRECISION_PIXEL }
public enum UITextLineWrapMode { WRAP_NONE, WRAP_WORD }
public enum UITextAlignMode { ALIGN_LEFT, ALIGN_CENTER, ALIGN_RIGHT }
public enum UITextVerticalAlignMode { VERT_ALIGN_TOP, VERT_ALIGN_MIDDLE, VERT_ALIGN_BOTTOM }
public enum UISliderLayout { Horizontal, Vertical }

/// <summary>A screen of UI read from a layout file; it lives on a game object named after it.</summary>
public class UIToolkit : MonoBehaviour
{
	public class ToolkitLoadParams
	{
		public string m_ResourcePath;
		public bool m_Alpha;
		public string m_FontName;
	}

	public string filename;
	public ToolkitLoadParams loadParams;

	public static UIToolkit NewAutoFillScreen(string name, string filename, ToolkitLoadParams loadParams)
	{
		UIToolkit toolkit = new GameObject(name).AddComponent<UIToolkit>();
		toolkit.filename = filename;
		toolkit.loadParams = loadParams;
		return toolkit;
	}

	public static void DeleteAutoFillScreen(UIToolkit toolkit)
	{
		Destroy(toolkit.gameObject);
	}
}
