using UnityEngine;

/// <summary>
/// News feed state.
/// 
/// The News Feed detail screens are passed in static variables from the News Feed Bar.
/// </summary>
public class NewsFeedState : GameState
{
	private static NewsFeedState _instance = null;
	
	/// <summary>
	/// Root object of the news feed detail page.
	/// </summary>
	private GameObject _NewsFeedPage;			// Main object for the news feed page
	
	// Left 
	private UITextGO _NewsFeedTitle;			// Text in text box
	private UITextGO _NewsFeedText;
	private UITextureGO _NewsFeedImage;  		// Image directly
	
    private UITextureGO newsFeedImageBdr ;       // Colored boundary of the image
	
	private float maxBorderWidth;               // What width do we want the boundary to be?
	private float maxBorderHeight;              // What height do we want the boundary to be?
	
	//
	private bool imageLoaded = false;
	
	
	public override void Awake()
	{
		base.Awake();
		_instance = this;
	}
	
	//
	// Interface
	//
	private void Update()
	{
		// Polls every frame until the image finishes loading, then sizes the border and image
		// once.
		if ( !imageLoaded && _NewsFeedImage != null )
		{
			if ( _NewsFeedImage.IsLoaded() )
			{
				{                                                
                     // Set the size to the borders width & height.
					 newsFeedImageBdr.renderer.material.color = new Color(30f / 255f, 38f / 255f, 46f / 255f, 30f / 255f);
                     newsFeedImageBdr.setSize(maxBorderWidth, maxBorderHeight);
					
                     // Set the size to the images width & height.
					 _NewsFeedImage.setSize(maxBorderWidth * 95 / 100f, maxBorderHeight * 95 / 100f);

                    imageLoaded = true;
                }
			}
		}
	}
	
	
	//
	// Callbacks
	//
	public static void PushMe(ITouchable sender)
	{
		// Not loaded yet: Create!
		if ( _instance == null )
		{
			StateMachine.Instance.LoadState(new NewsFeedState());
			return; 
		}
		StateMachine.Instance.PushState(_instance);
	}
	
	public static void PopMe(ITouchable sender)
	{
		StateMachine.Instance.PopState();
	}

	public override YieldInstruction OnAdd() { return null; }
	public override YieldInstruction OnRemove() { return null; }
	public override YieldInstruction OnSuspend() { return null; }
	public override YieldInstruction OnResume() { return null; }
}
