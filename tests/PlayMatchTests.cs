/*
 * Tests the menu button through Scene's helper, which spans 0,0 to 100,50. The tests cover what a
 * click stores and loads for each button kind and the opponent draw. They also cover pointing
 * feedback and sound, Android's use of touches instead of mouse events, and Escape.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class PlayMatchTests : Scene
{
	/// <summary>
	/// Every touch is at y 10, so x alone decides the hit: 10 is inside the button and 500 is
	/// outside.
	/// </summary>
	private static Touch TouchAt(TouchPhase phase, float x)
	{
		return new Touch { phase = phase, position = new Vector2(x, 10) };
	}

	/// <summary>
	/// Each row starts with is_tournament 1, team set 7 and stage 3, so an expected 1, 7 or 3 means
	/// the click left that value alone. For example, Back only loads mainmenu, while New_tounament
	/// resets team set and stage to 0 and leaves the loading window off.
	/// </summary>
	[Theory]
	[InlineData(Statuss.Play_quick_match, "Basket_Match", true, 1, 0, 7, 3, 0)]
	[InlineData(Statuss.Play_Tmatch, "Basket_Match", true, 1, 2, 7, 3, 0)]
	[InlineData(Statuss.Play_Qmatch, "Basket_Match", true, 1, 0, 7, 3, 0)]
	[InlineData(Statuss.Play_Status, "tounament_2", true, 0, 1, 1, 0, 1)]
	[InlineData(Statuss.Back, "mainmenu", true, 0, 1, 7, 3, 0)]
	[InlineData(Statuss.New_tounament, "tounament_1", false, 0, 1, 0, 0, 0)]
	public void ClickRunsTheButtonsAction(Statuss btn, string level, bool loading, int matchStart, int tournament, int teamSet, int stage, int adRequests)
	{
		PlayerPrefs.SetInt("is_tournament", 1);
		PlayerPrefs.SetInt("is_tounament_team_set", 7);
		PlayerPrefs.SetInt("tounament_status", 3);
		AdPlugin ads = new GameObject("Ads") { tag = "Ads" }.AddComponent<AdPlugin>();
		play_Match button = Button(btn);

		button.OnMouseUp();

		Assert.Equal(level, Application.loadedLevelName);
		Assert.Equal(loading, button.Loaing_window.active);
		Assert.Equal(matchStart, PlayerPrefs.GetInt("is_match_start"));
		Assert.Equal(tournament, PlayerPrefs.GetInt("is_tournament"));
		Assert.Equal(teamSet, PlayerPrefs.GetInt("is_tounament_team_set"));
		Assert.Equal(stage, PlayerPrefs.GetInt("tounament_status"));
		Assert.Equal(adRequests, ads.requests);
	}

	[Theory]
	[InlineData(0)]
	[InlineData(5)]
	public void DrawPicksFourDifferentTeamsOtherThanThePlayers(int player)
	{
		PlayerPrefs.SetInt("flag_player_no", player);
		for(int draw = 0; draw < 20; draw++)
		{
			// The stage is set to 2 before each draw, so the later check for 0 proves the draw
			// itself reset it.
			PlayerPrefs.SetInt("tounament_status", 2);
			Button(Statuss.Play_Status).set_tounament();

			int[] teams = Enumerable.Range(0, 4).Select(stage => PlayerPrefs.GetInt("group_t_" + stage)).ToArray();
			Assert.Equal(4, teams.Distinct().Count());
			Assert.All(teams, team => Assert.InRange(team, 0, 7));
			Assert.DoesNotContain(player, teams);
			Assert.Equal(1, PlayerPrefs.GetInt("is_tounament_team_set"));
			Assert.Equal(0, PlayerPrefs.GetInt("tounament_status"));
		}
	}

	[Theory]
	[InlineData(1, true)]
	[InlineData(0, false)]
	public void PointingSelectsAndPlaysTheSoundWhenOn(int sound, bool played)
	{
		PlayerPrefs.SetInt("sound", sound);
		play_Match button = Button(Statuss.Play_quick_match);

		button.OnMouseEnter();
		Assert.Equal("selected", button.GetComponent<GUITexture>().texture.name);
		Assert.Equal(played, button.btn_sound.isPlaying);

		button.OnMouseExit();
		Assert.Equal("normal", button.GetComponent<GUITexture>().texture.name);
	}

	/// <summary>
	/// Button sets no texture, so a null texture shows OnMouseEnter did nothing.
	/// </summary>
	[Fact]
	public void OnAndroidMouseEventsDoNothing()
	{
		Application.platform = RuntimePlatform.Android;
		PlayerPrefs.SetInt("sound", 1);
		play_Match button = Button(Statuss.Back);

		button.OnMouseEnter();
		button.OnMouseUp();

		Assert.Null(button.GetComponent<GUITexture>().texture);
		Assert.False(button.btn_sound.isPlaying);
		Assert.Null(Application.loadedLevelName);
	}

	[Theory]
	[InlineData(10, "mainmenu")]
	[InlineData(500, null)]
	public void OnAndroidATouchSelectsAndOneEndingOnTheButtonRunsIt(float endX, string level)
	{
		Application.platform = RuntimePlatform.Android;
		PlayerPrefs.SetInt("sound", 1);
		play_Match button = Button(Statuss.Back);

		// The first frame has an Ended touch outside before a Began touch inside. Only the Began
		// on the button selects it and plays the sound; nothing loads.
		Input.touches = new Touch[] { TouchAt(TouchPhase.Ended, 500), TouchAt(TouchPhase.Began, 10) };
		button.Update();
		Assert.Equal("selected", button.GetComponent<GUITexture>().texture.name);
		Assert.True(button.btn_sound.isPlaying);
		Assert.Null(Application.loadedLevelName);

		// An Ended touch always deselects, but it runs Back's load of mainmenu only when it ends
		// on the button (x 10, not 500).
		Input.touches = new Touch[] { TouchAt(TouchPhase.Ended, endX) };
		button.Update();
		Assert.Equal("normal", button.GetComponent<GUITexture>().texture.name);
		Assert.Equal(level, Application.loadedLevelName);
	}

	[Fact]
	public void OffAndroidATouchRunsTheActionOnceThroughItsMouseEvents()
	{
		AdPlugin ads = new GameObject("Ads") { tag = "Ads" }.AddComponent<AdPlugin>();
		play_Match button = Button(Statuss.Play_Status);

		// A touch platform other than Android also turns the touch into mouse events.
		Input.touches = new Touch[] { TouchAt(TouchPhase.Ended, 10) };
		// Update plus a direct OnMouseUp still give one ad request, so Update adds no second run
		// of the action.
		button.Update();
		button.OnMouseUp();

		Assert.Equal(1, ads.requests);
	}

	/// <summary>
	/// With the same Escape press, only the Play_quick_match button quits, so one button in a scene
	/// reacts.
	/// </summary>
	[Theory]
	[InlineData(Statuss.Play_quick_match, true)]
	[InlineData(Statuss.Back, false)]
	public void EscapeQuitsFromTheQuickMatchButtonOnly(Statuss btn, bool quit)
	{
		play_Match button = Button(btn);
		Input.keysDown = new KeyCode[] { KeyCode.Escape };

		button.Update();

		Assert.Equal(quit, Application.quitRequested);
	}
}
