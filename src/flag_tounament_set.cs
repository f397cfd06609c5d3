/*
 * Sets a GUI flag texture at start. The player's side reads flag_player_no. The opponent's side
 * looks up the current round's team in group_t_<tounament_status> and stores it as
 * flag_oplayer_no, so later reads of that key get this opponent.
 */
using System;
using Boo.Lang.Runtime;

[Serializable()] public class flag_tounament_set : UnityEngine.MonoBehaviour
{

	public bool is_player_team = true;

	public UnityEngine.Texture2D[] Flag;

	private int teamno = 0;

	private int group_set = 0;


	public virtual void Start()
	{
		if(this.is_player_team)
		{
			this.teamno = UnityEngine.PlayerPrefs.GetInt("flag_player_no");
			UnityEngine.Debug.Log("p = " + this.teamno);
		}
		else
		{
			this.group_set = UnityEngine.PlayerPrefs.GetInt("tounament_status");
			// For example, round 2 reads the key group_t_2, one of the four keys written by
			// play_Match.set_tounament.
			this.teamno = UnityEngine.PlayerPrefs.GetInt("group_t_" + this.group_set);
			UnityEngine.Debug.Log("s = " + this.group_set);
			UnityEngine.PlayerPrefs.SetInt("flag_oplayer_no", this.teamno);
			UnityEngine.Debug.Log("t = " + this.teamno);
		}
		this.GetComponent< UnityEngine.GUITexture >().texture = Flag[teamno];
	}


	public virtual void Update()
	{
	}
}
