/*
 * Checks the RSS feed reader against local files, along with a few standalone screens: the news
 * feed page, leaderboard paging and listener cleanup, the medal bounce and the popup fade.
 * Download writes the body to a file under persistentDataPath and points an RSS reader at its file
 * URI. It then polls Update until the reader drops its request. Reflection reads the reader's feed
 * list and each item's fields.
 */
using System;
using System.Collections;
using System.IO;
using UnityEngine;
using Xunit;

public class ScreenTests : GameTest
{
	static RSS Download(string body)
	{
		string file = Path.Combine(Application.persistentDataPath, "feed.xml");
		Directory.CreateDirectory(Application.persistentDataPath);
		// A null body writes no file, which is how the failure test gets a request that errors.
		if (body != null)
			File.WriteAllText(file, body);
		RSS rss = new RSS(new Uri(file).AbsoluteUri);
		// Up to 500 polls of 10 ms cap the wait at about five seconds. The loop stops as soon as
		// m_WWW is cleared.
		for (int i = 0; i < 500 && Field<WWW>(rss, "m_WWW") != null; i++)
		{
			System.Threading.Thread.Sleep(10);
			rss.Update();
		}
		return rss;
	}

	static string Item(object item, string field)
	{
		return (string)item.GetType().GetField(field).GetValue(item);
	}

	[Fact]
	public void AFeedIsReadIntoItsItems()
	{
		RSS rss = Download("<rss version=\"2.0\"><channel><title>News</title>"
			+ "<item><title>One</title><link>https://example.org/1</link><description>First</description><enclosure url=\"https://example.org/1.png\" type=\"image/png\"/></item>"
			+ "<item><title>Two</title><link>https://example.org/2</link><description>Second</description></item>"
			+ "</channel></rss>");

		IList feed = Field<IList>(rss, "m_Feed");
		Assert.Equal(2, feed.Count);
		Assert.Equal(new[] { "One", "https://example.org/1", "First", "https://example.org/1.png" },
			new[] { Item(feed[0], "title"), Item(feed[0], "link"), Item(feed[0], "body"), Item(feed[0], "image") });
		// An item without an enclosure gets an empty image string, not null.
		Assert.Equal("", Item(feed[1], "image"));
		// A second Update after the request has finished keeps the very same list, so the feed is
		// not parsed again.
		rss.Update();
		Assert.Same(feed, Field<IList>(rss, "m_Feed"));
	}

	[Fact]
	public void AFailedRequestIsLogged()
	{
		RSS rss = Download(null);

		Assert.True(Logged("WWW Error (file:"));
		Assert.Null(Field<IList>(rss, "m_Feed"));
	}

	[Fact]
	public void ABodyThatIsNotRssIsDropped()
	{
		RSS rss = Download("<html><body>Not a feed</body></html>");

		Assert.Null(Field<IList>(rss, "m_Feed"));
		Assert.False(Logged("WWW Error"));
	}

	[Fact]
	public void TheNewsFeedPageOpensAndCloses()
	{
		StartGame();

		NewsFeedState.PushMe(null);
		Assert.True(IsCurrent<NewsFeedState>());
		// A second push while the page is open must not create a second page.
		NewsFeedState.PushMe(null);
		Assert.Single(UnityEngine.Object.FindObjectsOfType(typeof(NewsFeedState)));

		NewsFeedState.PopMe(null);
		Assert.Null(Live<NewsFeedState>());
		Assert.True(IsCurrent<MainMenuState>());
	}

	[Fact]
	public void TheLeaderboardPagesByElevenAndStopsAtTheTop()
	{
		StartGame();
		UILeaderboard board = GameObject.Find("Panel1").GetComponent<UILeaderboard>();

		// Pages move by 11, and paging up clamps at 0. From 5, paging up gives 0. From 22 it gives
		// 11, and paging down from 11 returns to 22.
		board.m_StartOffset = 5;
		board.OnClickPageUp(null);
		Assert.Equal(0, board.m_StartOffset);
		board.m_StartOffset = 22;
		board.OnClickPageUp(null);
		Assert.Equal(11, board.m_StartOffset);
		board.OnClickPageDown(null);
		Assert.Equal(22, board.m_StartOffset);
	}

	[Fact]
	public void TheLeaderboardListensToArraysUntilShutdown()
	{
		StartGame();
		UILeaderboard board = GameObject.Find("Panel1").GetComponent<UILeaderboard>();
		// Reads the static OnLoadDone delegate of UIArray by reflection and looks for a handler
		// bound to this board. A null delegate counts as having no handlers.
		Func<bool> listening = () => Array.Exists(
			((Delegate)typeof(UIArray).GetField("OnLoadDone", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null))?.GetInvocationList() ?? new Delegate[0],
			d => d.Target == (object)board);

		Assert.True(listening());
		board.Shutdown();
		Assert.False(listening());
	}

	[Fact]
	public void TheMedalBouncesOnItsViewsRoot()
	{
		GameObject root = new GameObject("LvlCompleteMenu");
		UILvlCompleteScreen screen = new GameObject("Screen").AddComponent<UILvlCompleteScreen>();
		screen.transform.parent = root.transform;

		screen.ScaleBounce_Medal(0);
		// At 0 the root's x and y scale are 0 while z stays 1. At 1 they reach 1.582239, and at
		// 0.5 x is that value times 1.0876975.
		Assert.Equal(new Vector3(0, 0, 1), root.transform.localScale);
		screen.ScaleBounce_Medal(0.5f);
		Assert.Equal(1.582239f * 1.0876975f, root.transform.localScale.x, 4);
		Assert.Equal(1f, root.transform.localScale.z);
		screen.ScaleBounce_Medal(1);
		Assert.Equal(new Vector3(1.582239f, 1.582239f, 1), root.transform.localScale);
	}

	[Fact]
	public void AScreenDimsToAQuarterAndFadesBackInToOne()
	{
		UIPopupScreen screen = new GameObject("Screen").AddComponent<UIPopupScreen>();

		screen.SetTransitionFade(true);
		Host.RunSeconds(1);
		Assert.Equal(0.25f, Field<float>(screen, "_masterAlpha"), 5);

		screen.SetTransitionFade(false);
		Host.RunSeconds(1);
		Assert.Equal(1f, Field<float>(screen, "_masterAlpha"));
	}
}
