/*
 * Handles one menu button whose btn value picks its action. ActionUp stores match-mode preferences
 * and loads Basket_Match, tounament_2, mainmenu or tounament_1. On Android, Update reacts to
 * touches; elsewhere the mouse callbacks swap between the normal and selected textures and play a
 * click when sound is 1. For a new tournament, set_tounament draws four distinct opponents from
 * team numbers 0 to 7, skipping the player's own, and saves them as group_t_0 to group_t_3 with
 * round 0.
 */
using System;
using Boo.Lang.Runtime;

[Serializable()] public class play_Match : UnityEngine.MonoBehaviour
{

	public UnityEngine.Texture2D normal_texture;

	public UnityEngine.Texture2D selectr_texture;

	public UnityEngine.AudioSource btn_sound;

	public Statuss btn = Statuss.Play_quick_match;

	public UnityEngine.GameObject Loaing_window;

	/// <summary>
	/// Found by the Ads tag in Start; the Play_Status action sends showAdInit to it.
	/// </summary>
	private UnityEngine.GameObject adsObj;

	/// <summary>
	/// Static, so every instance shares the value read most recently.
	/// </summary>
	[System.NonSerialized()]
	public static int flag_player_no = 0;


	public virtual void Start()
	{
		this.adsObj = UnityEngine.GameObject.FindWithTag("Ads");
		play_Match.flag_player_no = UnityEngine.PlayerPrefs.GetInt("flag_player_no");
	}


	public virtual void set_tounament()
	{
		int firstTeam = 0;
		int secondTeam = 0;
		int thirdTeam = 0;
		int fourthTeam = 0;
		play_Match.flag_player_no = UnityEngine.PlayerPrefs.GetInt("flag_player_no");
		// The integer Range excludes 8, giving 0 to 7. Each loop draws again until its value
		// differs from the player's team and from every earlier pick.
		firstTeam = UnityEngine.Random.Range(0, 8);
		while(play_Match.flag_player_no == firstTeam)
		{
			firstTeam = UnityEngine.Random.Range(0, 8);
		}
		// secondTeam starts at 0 without a draw, so it keeps 0 whenever 0 is neither the player's
		// team nor firstTeam; thirdTeam and fourthTeam start the same way.
		while(play_Match.flag_player_no == secondTeam || firstTeam == secondTeam)
		{
			secondTeam = UnityEngine.Random.Range(0, 8);
		}
		while(play_Match.flag_player_no == thirdTeam || (thirdTeam == firstTeam || thirdTeam == secondTeam))
		{
			thirdTeam = UnityEngine.Random.Range(0, 8);
		}
		while(play_Match.flag_player_no == fourthTeam || (fourthTeam == firstTeam || (fourthTeam == secondTeam || fourthTeam == thirdTeam)))
		{
			fourthTeam = UnityEngine.Random.Range(0, 8);
		}
		UnityEngine.Debug.Log("  p1=" + firstTeam + "  p2=" + secondTeam + "  p3=" + thirdTeam + "  p4=" + fourthTeam + "  " + play_Match.flag_player_no);
		// flag_tounament_set reads group_t_<tounament_status>, so these four keys supply the
		// opponents for rounds 0 to 3.
		UnityEngine.PlayerPrefs.SetInt("group_t_" + 0, firstTeam);
		UnityEngine.PlayerPrefs.SetInt("group_t_" + 1, secondTeam);
		UnityEngine.PlayerPrefs.SetInt("group_t_" + 2, thirdTeam);
		UnityEngine.PlayerPrefs.SetInt("group_t_" + 3, fourthTeam);
		UnityEngine.PlayerPrefs.SetInt("is_tounament_team_set", 1);
		// Round 0 makes group_t_0 the first opponent.
		UnityEngine.PlayerPrefs.SetInt("tounament_status", 0);
	}


	public virtual void play_btn_sound()
	{
		// Clicks sound only when sound is exactly 1; a missing key reads as 0 and stays silent.
		if(UnityEngine.PlayerPrefs.GetInt("sound") == 1)
		{
			this.btn_sound.Play();
		}
	}


	public virtual void Update()
	{
		// Touches drive the button on Android alone; other touch platforms also send them as mouse
		// events, which OnMouseUp already answers.
		if(this.IsMobile() && UnityEngine.Input.touchCount > 0)
		{
			// Each touch is checked on its own, so several touches can act in the same frame.
			for(int touchIndex = 0; touchIndex < UnityEngine.Input.touchCount; touchIndex++)
			{
				UnityEngine.Touch touch = UnityEngine.Input.GetTouch(touchIndex);
				// A touch that begins over the button highlights it and plays the click.
				if(touch.phase == UnityEngine.TouchPhase.Began
					&& this.GetComponent< UnityEngine.GUITexture >().HitTest(touch.position))
				{
					this.GetComponent< UnityEngine.GUITexture >().texture = selectr_texture;
					this.play_btn_sound();
				}
				// Any ending touch restores the normal texture, but only one released over the
				// button runs ActionUp.
				if(touch.phase == UnityEngine.TouchPhase.Ended)
				{
					if(this.GetComponent< UnityEngine.GUITexture >().HitTest(touch.position))
					{
						this.ActionUp();
					}
					this.GetComponent< UnityEngine.GUITexture >().texture = normal_texture;
				}
			}
		}
		// Escape quits the application only on a Play_quick_match button; other button types
		// ignore it.
		if(this.btn == Statuss.Play_quick_match && UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.Escape))
		{
			UnityEngine.Application.Quit();
		}
	}


	public virtual void OnMouseEnter()
	{
		// Skipped on Android, where Update handles touches.
		if(!this.IsMobile())
		{
			this.GetComponent< UnityEngine.GUITexture >().texture = selectr_texture;
			this.play_btn_sound();
		}
	}


	public virtual void OnMouseExit()
	{
		if(!this.IsMobile())
		{
			this.GetComponent< UnityEngine.GUITexture >().texture = normal_texture;
		}
	}


	public virtual void OnMouseUp()
	{
		if(!this.IsMobile())
		{
			this.ActionUp();
		}
	}


	public virtual void ActionUp()
	{
		switch(btn)
		{
			case Statuss.Play_quick_match:
			{
				// Quick match saves is_tournament 0 and is_match_start 1; Play_Tmatch saves
				// is_tournament 2 instead.
				this.Loaing_window.active = true;
				UnityEngine.Application.LoadLevel("Basket_Match");
				UnityEngine.PlayerPrefs.SetInt("is_tournament", 0);
				UnityEngine.PlayerPrefs.SetInt("is_match_start", 1);
				break;
			}
			case Statuss.Play_Status:
			{
				// Play_Status shows an ad, draws a new tournament group, then opens tounament_2.
				this.adsObj.SendMessage("showAdInit");
				this.set_tounament();
				this.Loaing_window.active = true;
				UnityEngine.Application.LoadLevel("tounament_2");
				break;
			}
			case Statuss.Play_Tmatch:
			{
				this.Loaing_window.active = true;
				UnityEngine.PlayerPrefs.SetInt("is_tournament", 2);
				UnityEngine.PlayerPrefs.SetInt("is_match_start", 1);
				UnityEngine.Application.LoadLevel("Basket_Match");
				break;
			}
			case Statuss.Play_Qmatch:
			{
				this.Loaing_window.active = true;
				UnityEngine.PlayerPrefs.SetInt("is_tournament", 0);
				UnityEngine.PlayerPrefs.SetInt("is_match_start", 1);
				UnityEngine.Application.LoadLevel("Basket_Match");
				break;
			}
			case Statuss.Back:
			{
				this.Loaing_window.active = true;
				UnityEngine.Application.LoadLevel("mainmenu");
				break;
			}
			case Statuss.New_tounament:
			{
				// New_tounament clears the team-set flag and the round before opening tounament_1.
				UnityEngine.PlayerPrefs.SetInt("is_tounament_team_set", 0);
				UnityEngine.PlayerPrefs.SetInt("tounament_status", 0);
				UnityEngine.Application.LoadLevel("tounament_1");
				break;
			}
		}
	}


	public virtual bool IsMobile()
	{
		return UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android;
	}
}
