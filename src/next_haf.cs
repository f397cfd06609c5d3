/*
 * Runs the end-of-match screen. Start shows both teams' flags from the saved team numbers. winner
 * compares the saved scores, sets the result text and sets the static is_player_winer.
 * manage_window then reads that flag to offer Next or Replay and to advance or reset
 * tournament_status, so winner must run before manage_window. The flag is static, so its value
 * carries over between instances and starts as true.
 */
using System;
using Boo.Lang.Runtime;

[Serializable()] public class next_haf : UnityEngine.MonoBehaviour
{

	public UnityEngine.GUITexture flag_player;

	public UnityEngine.GUITexture flag_opponent;

	public UnityEngine.Texture2D[] flag_texture;

	public string[] name_flag;

	public UnityEngine.GUIText text_status;

	public UnityEngine.GameObject gameover_window;

	public UnityEngine.GameObject next_btn;

	public UnityEngine.GameObject replay_btn;

	/// <summary>
	/// Static and NonSerialized: every instance shares one value, and it is not stored with the
	/// component.
	/// </summary>
	[System.NonSerialized()]
	public static bool is_player_winer = true;


	public virtual void Start()
	{
		// The saved team numbers index flag_texture directly and must lie within its bounds.
		this.flag_player.texture = flag_texture[UnityEngine.PlayerPrefs.GetInt("flag_player_no")];
		this.flag_opponent.texture = flag_texture[UnityEngine.PlayerPrefs.GetInt("flag_oplayer_no")];
	}


	public virtual void winner()
	{
		// Equal scores, including both keys missing and reading 0, take the draw branch.
		if(UnityEngine.PlayerPrefs.GetInt("score_player") > UnityEngine.PlayerPrefs.GetInt("score_opponent"))
		{
			this.text_status.text = name_flag[UnityEngine.PlayerPrefs.GetInt("flag_player_no")] + "  Is Winer";
			next_haf.is_player_winer = true;
		}
		else if(UnityEngine.PlayerPrefs.GetInt("score_player") < UnityEngine.PlayerPrefs.GetInt("score_opponent"))
		{
			this.text_status.text = name_flag[UnityEngine.PlayerPrefs.GetInt("flag_oplayer_no")] + "  Is Winer";
			next_haf.is_player_winer = false;
		}
		else
		{
			// A draw sets the flag to false, so manage_window handles it exactly like a loss.
			this.text_status.text = "WithDraw !";
			next_haf.is_player_winer = false;
		}
	}


	public virtual void manage_window()
	{
		// Any is_tournament of 0 is a quick match: Replay is offered and no tournament keys
		// change. Any non-zero value, such as the 2 stored by play_Match, counts as a tournament.
		if(UnityEngine.PlayerPrefs.GetInt("is_tournament") == 0)
		{
			this.gameover_window.active = true;
			this.replay_btn.active = true;
			this.next_btn.active = false;
		}
		else if(next_haf.is_player_winer)
		{
			// A win at rounds 0 to 2 advances the round. For example, winning at 2 moves to 3 and
			// shows Next, while winning at 3 goes to the else branch.
			if(UnityEngine.PlayerPrefs.GetInt("tounament_status") <= 2)
			{
				this.gameover_window.active = true;
				this.replay_btn.active = false;
				this.next_btn.active = true;
				UnityEngine.PlayerPrefs.SetInt("tounament_status", UnityEngine.PlayerPrefs.GetInt("tounament_status") + 1);
			}
			else
			{
				this.gameover_window.active = true;
				this.replay_btn.active = true;
				this.next_btn.active = false;
				// The tournament is over: the round and is_tounament_team_set both return to 0.
				UnityEngine.PlayerPrefs.SetInt("tounament_status", 0);
				UnityEngine.PlayerPrefs.SetInt("is_tounament_team_set", 0);
			}
		}
		else if(UnityEngine.PlayerPrefs.GetInt("tounament_status") <= 0)
		{
			// A loss at round 0 or below still advances the round by one and shows Next.
			this.gameover_window.active = true;
			this.replay_btn.active = false;
			this.next_btn.active = true;
			UnityEngine.PlayerPrefs.SetInt("tounament_status", UnityEngine.PlayerPrefs.GetInt("tounament_status") + 1);
		}
		else
		{
			// A loss at round 1 or later ends the tournament and resets the same two keys as a
			// final win.
			this.gameover_window.active = true;
			this.replay_btn.active = true;
			this.next_btn.active = false;
			UnityEngine.PlayerPrefs.SetInt("tounament_status", 0);
			UnityEngine.PlayerPrefs.SetInt("is_tounament_team_set", 0);
		}
	}
}
