/*
 * Downloads an RSS document and turns its items into feed entries for a news bar. RSS starts the
 * request in its constructor, and its Update must be called repeatedly until the request is done.
 * When the request finishes it logs the error, or parses every item element into a FeedItem list
 * if the text contains an "<rss" tag. RSSNewsFeed keeps one RSS object in a static field, so the
 * download and its parsed feed are shared by every instance of the bar.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Xml.Linq;
using Zenmetor.Localization;

public class RSS
{
	WWW m_WWW;
	private bool firstRun = true;
	/// <summary>
	/// Starts at -1, below the first index of the feed.
	/// </summary>
	private int m_CurrentIndex = -1;
	
	/// <summary>
	/// Null until Parse runs, which builds a new list each time.
	/// </summary>
	private List<FeedItem> m_Feed;
	
	// stored here that way it lives in both scene 1 and scene 2
	private GameObject m_RSSToolkit = null;
	
	/// <summary>
	/// Private, so code outside the class can only build an RSS from a URL.
	/// </summary>
	private RSS()
	{
	}
	
	public RSS(string url)
	{
		// The request starts here and runs in the background; Update polls it.
		m_WWW = new WWW(url);
	}
	
	void OnDestroy()
	{
	}
	
	public void Update()
	{
		// Polls without blocking: nothing happens until the request is done, and once m_WWW is set
		// to null below, every later call returns at once.
		if(m_WWW!=null && m_WWW.isDone)
		{
			if(!string.IsNullOrEmpty(m_WWW.error))
			{
				Debug.LogError("WWW Error (" + m_WWW.url + "): " + m_WWW.error);
			}
			else
			{
				// A successful response without an "<rss" tag is not parsed and leaves m_Feed
				// null.
				if(m_WWW.text.Contains("<rss"))
				{
					Parse();
				}
			}
			
			// The request is disposed and cleared on both the error and the success path, so each
			// RSS fetches once; a new RSS is needed to fetch again.
			m_WWW.Dispose();
			m_WWW = null;
		}
	}
	
    public void Next()
    {
    }
	
	public void FetchTexture()
	{
	}
	
	public void ClearTexture()
	{
	}
	
	/// <summary>
	/// Fills the feed from the body's items: title, link, description and enclosed image.
	/// </summary>
	private void Parse()
	{
		// Reads m_WWW.text, so it has to run before Update disposes the request.
		m_Feed = new List<FeedItem>();
		foreach (XElement item in XDocument.Parse(m_WWW.text).Descendants("item"))
		{
			FeedItem feedItem = new FeedItem();
			// A missing child element casts to null and ?? turns it into "", so no field is null;
			// an item without a link gets link "".
			feedItem.title = (string)item.Element("title") ?? "";
			feedItem.link = (string)item.Element("link") ?? "";
			feedItem.body = (string)item.Element("description") ?? "";
			XElement enclosure = item.Element("enclosure");
			// Takes the enclosure's url attribute; an item with no enclosure, or an enclosure
			// without a url, gets an empty image.
			feedItem.image = enclosure == null ? "" : (string)enclosure.Attribute("url") ?? "";
			m_Feed.Add(feedItem);
		}
	}
	
	/// <summary>
	/// One feed entry; every string field starts as "" rather than null.
	/// </summary>
	class FeedItem{
		public string title = "";
		public string html = "";
		public string body = "";
		public string image = "";
		public bool htmlParsed = false;
		
		public string link = "";
		
		private bool fetching = false;
		private string imageName = "";
		
		public void ImageComplete(string name)
		{
		}
		
		public void FetchImage()
		{
		}
		
		public void Clear()
		{
		}
		
		public void Update()
		{
		}
	}
}

public class RSSNewsFeed : UIAccessors
{
	private const float ANIMATION_TIME = 6f;

	private string m_URL;
	private float m_NextChange;

	private static RSSNewsFeed instance;

	private GameObject _NewsFeedRoot;
	private UITextGO _NewsFeedScrollingTxt;

	public bool isVisible;
	private bool firstNFSupt;
	public int mostChars;
	private bool isUp;

	/// <summary>
	/// Static, so every bar instance shares this feed; it starts null.
	/// </summary>
	public static RSS m_RSS = null;

	/// <summary>
	/// The main menu's root the bar is shown under; null while a game runs.
	/// </summary>
	public static GameObject m_MainMenuRoot = null;

	public void ToggleBar(UIButton sender)
	{
	}

	public void SlideOut()
	{
	}

	public void SlideIn()
	{
	}

	public void setVis()
	{
	}

	public void InitBarPos()
	{
	}

	void Start()
	{
	}

	void LoadRSSLater()
	{
	}

	void Update()
	{
	}

	public void OpenURL()
	{
	}

	public void OpenURL(string articleTitle)
	{
	}

	public void OnClickNewsFeedTitle(ITouchable sender)
	{
	}

	public void OnClickScrollingTxt(ITouchable sender)
	{
	}

	public void OnClickBack(ITouchable sender)
	{
	}

	void OnDestroy()
	{
	}
}
