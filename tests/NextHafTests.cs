/*
 * Tests the match-end screen. EndMatch stores team 3 as the player, team 5 as the opponent and the
 * two scores. It then builds next_haf with eight flags, eight names and inactive windows, and runs
 * Start, winner and manage_window in the match-end order. The tests check the flags, the result
 * text, whether next or replay is shown, and how the tournament stage and team-set flag change.
 */
using UnityEngine;
using Xunit;

public class NextHafTests : Scene
{
	/// <summary>
	/// Builds the match-end screen and runs it as the match's end does.
	/// </summary>
	private static next_haf EndMatch(int scorePlayer, int scoreOpponent)
	{
		// Team 3 against team 5 means the expected flags are flag3 and flag5, and a winner text
		// names team3 or team5.
		PlayerPrefs.SetInt("flag_player_no", 3);
		PlayerPrefs.SetInt("flag_oplayer_no", 5);
		PlayerPrefs.SetInt("score_player", scorePlayer);
		PlayerPrefs.SetInt("score_opponent", scoreOpponent);
		next_haf screen = new GameObject("next_haf").AddComponent<next_haf>();
		screen.flag_player = new GameObject("flag_player").AddComponent<GUITexture>();
		screen.flag_opponent = new GameObject("flag_opponent").AddComponent<GUITexture>();
		screen.flag_texture = Textures("flag");
		screen.name_flag = Names();
		screen.text_status = new GameObject("status").AddComponent<GUIText>();
		screen.gameover_window = new GameObject("gameover") { active = false };
		screen.next_btn = new GameObject("next") { active = false };
		screen.replay_btn = new GameObject("replay") { active = false };
		screen.Start();
		screen.winner();
		screen.manage_window();
		return screen;
	}

	[Fact]
	public void QuickMatchAfterATournamentMatchOffersReplay()
	{
		// The quick-match click after the tournament click sets is_tournament back to 0. So a
		// leftover stage of 2 stays 2 and only replay is offered.
		Button(Statuss.Play_Tmatch).OnMouseUp();
		Button(Statuss.Play_quick_match).OnMouseUp();
		PlayerPrefs.SetInt("tounament_status", 2);

		next_haf screen = EndMatch(2, 1);

		Assert.Equal("flag3", screen.flag_player.texture.name);
		Assert.Equal("flag5", screen.flag_opponent.texture.name);
		Assert.True(screen.gameover_window.active);
		Assert.True(screen.replay_btn.active);
		Assert.False(screen.next_btn.active);
		Assert.Equal(2, PlayerPrefs.GetInt("tounament_status"));
	}

	/// <summary>
	/// The winner text has two spaces before "Is Winer", written exactly as the screen builds it.
	/// </summary>
	[Theory]
	[InlineData(2, 1, "team3  Is Winer")]
	[InlineData(1, 2, "team5  Is Winer")]
	[InlineData(1, 1, "WithDraw !")]
	public void WinnerNamesTheTeamWithMorePointsOrADraw(int scorePlayer, int scoreOpponent, string text)
	{
		Assert.Equal(text, EndMatch(scorePlayer, scoreOpponent).text_status.text);
	}

	/// <summary>
	/// Each row starts a tournament match with the team set stored. A win at stage 2, and even a
	/// loss at stage 0, show next and raise the stage by one. A win at stage 3 and a draw at stage
	/// 1 show replay and reset both stage and team set to 0.
	/// </summary>
	[Theory]
	[InlineData(2, 2, 1, true, 3, 1)]
	[InlineData(3, 2, 1, false, 0, 0)]
	[InlineData(0, 1, 2, true, 1, 1)]
	[InlineData(1, 1, 1, false, 0, 0)]
	public void TournamentMovesOnOrEnds(int stage, int scorePlayer, int scoreOpponent, bool next, int stageAfter, int teamSetAfter)
	{
		PlayerPrefs.SetInt("is_tournament", 2);
		PlayerPrefs.SetInt("is_tounament_team_set", 1);
		PlayerPrefs.SetInt("tounament_status", stage);

		next_haf screen = EndMatch(scorePlayer, scoreOpponent);

		Assert.True(screen.gameover_window.active);
		Assert.Equal(next, screen.next_btn.active);
		Assert.Equal(!next, screen.replay_btn.active);
		Assert.Equal(stageAfter, PlayerPrefs.GetInt("tounament_status"));
		Assert.Equal(teamSetAfter, PlayerPrefs.GetInt("is_tounament_team_set"));
	}
}
