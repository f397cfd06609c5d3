/*
 * Shows a team's flag and name at start. The team index comes from flag_player_no or
 * flag_oplayer_no, chosen by is_player_team, so Flag and name_ must list teams in the same order.
 */
using System;
using Boo.Lang.Runtime;

[Serializable()] public class flag : UnityEngine.MonoBehaviour
{

	public bool is_player_team = true;

	public UnityEngine.Texture2D[] Flag;

	private int teamno = 0;

	public UnityEngine.GUIText text_gui;

	public string[] name_;


	public virtual void Start()
	{
		if(this.is_player_team)
		{
			this.teamno = UnityEngine.PlayerPrefs.GetInt("flag_player_no");
		}
		else
		{
			this.teamno = UnityEngine.PlayerPrefs.GetInt("flag_oplayer_no");
		}
		// A missing key yields index 0, which shows the first team.
		this.text_gui.text = name_[teamno];
		this.GetComponent< UnityEngine.GUITexture >().texture = Flag[teamno];
	}


	public virtual void Update()
	{
	}
}
