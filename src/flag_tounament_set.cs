using System;
using Boo.Lang.Runtime;

/// <summary>
/// Shows the flag for the tournament screen; for the opponent it also records who the next opponent
/// is.
/// </summary>
[Serializable()] public class flag_tounament_set : UnityEngine.MonoBehaviour
{

	public bool is_player_team = true;

	public UnityEngine.Texture2D[] Flag;

	private int teamno = (System.Int32)0;

	private int group_set = (System.Int32)0;


	public virtual void Start()
	{
		if(this.is_player_team)
		{
			this.teamno = (int)((UnityEngine.PlayerPrefs.GetInt("flag_player_no")));
			UnityEngine.Debug.Log((System.Object)("p = " + this.teamno));
		}
		else
		{
			// The current stage, 0 to 3, picks which of the four drawn teams is faced next.
			this.group_set = (int)((UnityEngine.PlayerPrefs.GetInt("tounament_status")));
			this.teamno = (int)((UnityEngine.PlayerPrefs.GetInt("group_t_" + this.group_set)));
			UnityEngine.Debug.Log((System.Object)("s = " + this.group_set));
			// Stored so the match scene's flag, kit and winner text show this opponent.
			UnityEngine.PlayerPrefs.SetInt("flag_oplayer_no", this.teamno);
			UnityEngine.Debug.Log((System.Object)("t = " + this.teamno));
		}
		this.GetComponent< UnityEngine.GUITexture >().texture = (UnityEngine.Texture2D)(RuntimeServices.Coerce(Flag[teamno], typeof(UnityEngine.Texture2D)));
	}


	public virtual void Update()
	{
	}
}
