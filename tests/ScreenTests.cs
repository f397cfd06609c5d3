/*
 * Tests the smaller scene scripts: stage markers, the tournament and match flags, the team kit,
 * music and the closing panel. Each test builds the object with the components and fields a scene
 * gives it and stores the settings the script reads. It then calls Start, Update or OnMouseUp by
 * hand and checks the result.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class ScreenTests : Scene
{
	/// <summary>
	/// The help button, which the panel tells to reset.
	/// </summary>
	public class HelpButton : MonoBehaviour
	{
		/// <summary>
		/// Counts calls, so the test can see the panel reset the help button once per close.
		/// </summary>
		public int resets;

		/// <summary>
		/// It is public with no parameters, the shape GameObject.SendMessage's reflection lookup
		/// finds.
		/// </summary>
		public void reset()
		{
			this.resets++;
		}
	}

	[Theory]
	[InlineData(2, 1f)]
	[InlineData(1, 0.2f)]
	public void StageMarkerIsOpaqueOnlyOnTheStoredStage(int status, float alpha)
	{
		// With stage 2 stored, the stage-2 marker gets alpha 1 and the stage-1 marker 0.2.
		PlayerPrefs.SetInt("tounament_status", 2);
		GameObject marker = new GameObject("marker");
		marker.AddComponent<GUITexture>();
		check_status check = marker.AddComponent<check_status>();
		check.status = status;

		check.Start();

		Assert.Equal(alpha, marker.GetComponent<GUITexture>().color.a);
	}

	[Fact]
	public void TournamentScreenShowsThePlayerAndTheStagesOpponent()
	{
		PlayerPrefs.SetInt("flag_player_no", 3);
		// The opponent is group_t_ at the stored stage: stage 2 reads group_t_2, which is 6. That
		// gives flag6, and 6 is stored as flag_oplayer_no.
		PlayerPrefs.SetInt("tounament_status", 2);
		PlayerPrefs.SetInt("group_t_2", 6);
		GUITexture[] flags = new GUITexture[2];
		for(int side = 0; side < 2; side++)
		{
			GameObject flagObject = new GameObject("flag" + side);
			flags[side] = flagObject.AddComponent<GUITexture>();
			flag_tounament_set set = flagObject.AddComponent<flag_tounament_set>();
			set.is_player_team = side == 0;
			set.Flag = Textures("flag");
			set.Start();
		}

		Assert.Equal("flag3", flags[0].texture.name);
		Assert.Equal("flag6", flags[1].texture.name);
		Assert.Equal(6, PlayerPrefs.GetInt("flag_oplayer_no"));
	}

	[Theory]
	[InlineData(true, "flag3", "team3")]
	[InlineData(false, "flag5", "team5")]
	public void MatchFlagShowsTheTeamsFlagAndName(bool isPlayerTeam, string flagName, string teamName)
	{
		PlayerPrefs.SetInt("flag_player_no", 3);
		PlayerPrefs.SetInt("flag_oplayer_no", 5);
		GameObject team = new GameObject("team");
		team.AddComponent<GUITexture>();
		flag teamFlag = team.AddComponent<flag>();
		teamFlag.is_player_team = isPlayerTeam;
		teamFlag.Flag = Textures("flag");
		teamFlag.name_ = Names();
		teamFlag.text_gui = team.AddComponent<GUIText>();

		teamFlag.Start();

		Assert.Equal(flagName, team.GetComponent<GUITexture>().texture.name);
		Assert.Equal(teamName, teamFlag.text_gui.text);
	}

	[Theory]
	[InlineData(true, "3")]
	[InlineData(false, "5")]
	public void KitIsTheTeamsWhiteOrBlackUniform(bool isPlayerTeam, string team)
	{
		PlayerPrefs.SetInt("flag_player_no", 3);
		PlayerPrefs.SetInt("flag_oplayer_no", 5);
		HashSet<string> seen = new HashSet<string>();
		// Across a hundred starts, the kits seen must be exactly the team's white and black ones.
		for(int start = 0; start < 100; start++)
		{
			GameObject player = new GameObject("player");
			Renderer renderer = player.AddComponent<Renderer>();
			clothchange cloth = player.AddComponent<clothchange>();
			cloth.is_player_team = isPlayerTeam;
			cloth.uniformWhite = Textures("white");
			cloth.uniformBlack = Textures("black");
			cloth.Start();
			seen.Add(renderer.material.mainTexture.name);
		}

		Assert.Equal(new HashSet<string> { "white" + team, "black" + team }, seen);
	}

	[Theory]
	[InlineData(1, true)]
	[InlineData(0, false)]
	public void MusicPlaysOnlyWhenSoundIsOn(int sound, bool playing)
	{
		PlayerPrefs.SetInt("sound", sound);
		GameObject musicObject = new GameObject("music");
		AudioSource source = musicObject.AddComponent<AudioSource>();
		// isPlaying starts opposite to the expected value, so the check proves Start set it.
		source.isPlaying = !playing;

		musicObject.AddComponent<music>().Start();

		Assert.Equal(playing, source.isPlaying);
	}

	[Theory]
	[InlineData(true, false, false)]
	[InlineData(false, true, false)]
	[InlineData(false, false, true)]
	public void PanelClosesOnClickOrEscapeAndResetsHelp(bool click, bool escape, bool open)
	{
		// A click closes the panel whatever the keys. Update closes it only with Escape down. Each
		// close resets the help button once, and a panel left open means no reset.
		HelpButton help = new GameObject("abtn_help").AddComponent<HelpButton>();
		GameObject panel = new GameObject("panel");
		deactivate close = panel.AddComponent<deactivate>();
		Input.keysDown = escape ? new KeyCode[] { KeyCode.Escape } : new KeyCode[0];

		if(click)
		{
			close.OnMouseUp();
		}
		else
		{
			close.Update();
		}

		Assert.Equal(open, panel.active);
		Assert.Equal(open ? 0 : 1, help.resets);
	}
}
