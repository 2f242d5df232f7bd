/*
 * Exercises the end-of-game dialog shown after a Balcony Shot game: which message panel and frames
 * it opens with, what it shows from saved scores, and where its two buttons lead. Each test ends a
 * game with EndAGame and sets the PlayerPrefs values the dialog reads when it opens. It then opens
 * the dialog with OpenDialog and checks children of its screen object through Part. Whether
 * achievements are waiting decides if the dialog stays open on its achievements view or closes
 * back to the game.
 */
using UnityEngine;
using Xunit;

public class TalkingHeadTests : GameTest
{
	static UITalkingHeadScreen Screen
	{
		get { return Field<UITalkingHeadScreen>(typeof(TalkingHeadState), "_uiScreen"); }
	}

	static GameObject Part(string path)
	{
		// Paths are relative to the TalkingHeadScreen child of the dialog's screen object.
		return Field<GameObject>(typeof(TalkingHeadState), "_screenObj").transform.Find("TalkingHeadScreen/" + path).gameObject;
	}

	/// <summary>Ends a Balcony Shot game and hands it to the dialog.</summary>
	static ScoreManager EndAGame(bool achievementsWaiting)
	{
		StartGame();
		MainMenuState.LaunchBalconyShot(null);
		RBGame game = GameInstance().GetComponent<RBGame>();
		ScoreManager scores = game.GetComponent<ScoreManager>();
		// One queued achievement keeps the dialog open after its opening animation. With none, it
		// closes itself.
		if (achievementsWaiting)
			scores.achievements.Add(new ScoreManager.AchievementInfo { name = "SkilledShooter" });
		// The dialog takes its game from this static, so it must be set before the push.
		TalkingHeadState.Game = game;
		return scores;
	}

	/// <summary>Opens the dialog, with a frame for its bundle the first time, before its opening animation ends.</summary>
	static void OpenDialog()
	{
		TalkingHeadState.PushMe(null);
		if (Screen == null)
			Engine.Frame();
	}

	[Theory]
	[InlineData(1000, 0, "1")]
	[InlineData(2300, 1, "3")]
	public void TheDialogShowsTheGamesResultsAndItsAchievements(int best, int facebookUser, string stars)
	{
		EndAGame(true);
		PlayerPrefs.SetInt("BalconyShot_BestScore", best);
		PlayerPrefs.SetInt("highScoreRanking", 7);
		PlayerPrefs.SetInt("highScoreRankingToBeat", 10);
		PlayerPrefs.SetInt("BalconyShot_TimeBonus", 40);
		PlayerPrefs.SetInt("IsFacebookUser", facebookUser);

		OpenDialog();

		Assert.True(IsCurrent<TalkingHeadState>());
		Assert.True(Part("Panels/MessagePanel1").activeSelf);
		Assert.True(Part("Messages/Message1").activeSelf);
		Assert.False(Part("Messages/Message2").activeSelf);
		Assert.False(Part("Achievements").activeSelf);
		// A best score of 1000 shows 1 star and 2300 shows 3. The Facebook button is shown only
		// for a Facebook user.
		Assert.Equal(stars, Part("AchievementDisplay").GetComponent<UITextGO>().text);
		Assert.Equal("7", Part("RankDisplay").GetComponent<UITextGO>().text);
		Assert.Equal("40", Part("ScoreDisplay").GetComponent<UITextGO>().text);
		Assert.Equal(facebookUser == 1, Part("FacebookButton").activeSelf);
		Assert.Equal(GameConfig.UIGeneralFontPath, Part("DismissButton/Text").GetComponent<UITextGO>().fontID);
		Assert.NotNull(Part("ContinueButton/QuickComet"));

		// Once the opening animation has run, the waiting achievements bring up the achievements
		// view and the dialog stays current.
		Host.RunSeconds(0.2f);
		Assert.True(Part("Achievements").activeSelf);
		Assert.True(IsCurrent<TalkingHeadState>());
	}

	[Fact]
	public void WithNoAchievementsWaitingTheDialogCloses()
	{
		EndAGame(false);

		OpenDialog();
		Host.RunSeconds(0.2f);

		Assert.Null(Live<TalkingHeadState>());
		Assert.Null(GameObject.Find("DialogBox TalkingHead"));
		Assert.True(IsCurrent<GameRequestState>());
	}

	[Theory]
	[InlineData(200, 100, 5, 3, 6)]
	[InlineData(200, 100, 3, 3, 4)]
	[InlineData(50, 100, 5, 3, 5)]
	[InlineData(50, 100, 3, 3, 1)]
	public void ThePanelFollowsTheSavedScores(int score, int toBeat, int ranking, int rankingToBeat, int panel)
	{
		EndAGame(false);
		// A score of 200 against 100 to beat shows panel 6 with ranking 5 against 3, or panel 4
		// with ranking 3. A score of 50 against 100 shows panel 5 with ranking 5, or panel 1 with
		// ranking 3.
		PlayerPrefs.SetInt("currentHighScore", score);
		PlayerPrefs.SetInt("highScoreToBeat", toBeat);
		PlayerPrefs.SetInt("highScoreRanking", ranking);
		PlayerPrefs.SetInt("highScoreRankingToBeat", rankingToBeat);

		OpenDialog();

		foreach (int n in new[] { 1, 4, 5, 6 })
			Assert.Equal(n == panel, Part("Panels/MessagePanel" + n).activeSelf);
	}

	[Fact]
	public void AMissingScoreToBeatIsNeverBeaten()
	{
		EndAGame(false);
		// Only the score is saved. With no score to beat stored, the dialog still shows panel 1.
		PlayerPrefs.SetInt("currentHighScore", 500000);

		OpenDialog();

		Assert.True(Part("Panels/MessagePanel1").activeSelf);
	}

	[Fact]
	public void ButtonOneShowsTheNextFrameThenEvaluatesOnTheLast()
	{
		EndAGame(true);
		OpenDialog();
		TalkingHeadState dialog = Live<TalkingHeadState>();

		Invoke(dialog, "OnClickBtn1", (ITouchable)null);
		Assert.False(Part("Messages/Message1").activeSelf);
		Assert.True(Part("Messages/Message2").activeSelf);
		Assert.False(Part("Achievements").activeSelf);

		Invoke(dialog, "OnClickBtn1", (ITouchable)null);
		Assert.True(Part("Achievements").activeSelf);
	}

	[Fact]
	public void ButtonTwoClosesTheDialogForTheAchievementsPage()
	{
		EndAGame(true);
		OpenDialog();

		Invoke(Live<TalkingHeadState>(), "OnClickBtn2", (ITouchable)null);

		Assert.Null(Live<TalkingHeadState>());
		Assert.True(IsCurrent<AchievementPageState>());
	}
}
