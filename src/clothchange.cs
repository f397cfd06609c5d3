/*
 * Gives a renderer a uniform texture at start. The team number comes from flag_player_no or
 * flag_oplayer_no, chosen by is_player_team, and selects the slot in both texture arrays.
 * setRandomTexture picks only between the white and the black set at random.
 */
using System;
using Boo.Lang.Runtime;

[Serializable()] public class clothchange : UnityEngine.MonoBehaviour
{

	public bool is_player_team = true;

	public UnityEngine.Texture[] uniformWhite;

	public UnityEngine.Texture[] uniformBlack;

	private int teamno = 0;


	public virtual void Start()
	{
		if(this.is_player_team)
		{
			this.teamno = UnityEngine.PlayerPrefs.GetInt("flag_player_no");
			this.setRandomTexture(this.teamno);
		}
		else
		{
			this.teamno = UnityEngine.PlayerPrefs.GetInt("flag_oplayer_no");
			this.setRandomTexture(this.teamno);
		}
	}


	/// <summary>
	/// Despite the method name, only the colour is random; the index picks the team.
	/// </summary>
	public virtual void setRandomTexture(int textureIndex)
	{
		// The integer Range excludes its upper bound, so roll is 0 to 4. Values 2, 3 and 4 choose
		// white, a 3 in 5 chance, and 0 or 1 choose black.
		int roll = UnityEngine.Random.Range(0, 5);
		if(roll > 1)
		{
			// textureIndex must be a valid index in both uniform arrays.
			this.gameObject.GetComponent< UnityEngine.Renderer >().material.mainTexture = uniformWhite[textureIndex];
		}
		else
		{
			this.gameObject.GetComponent< UnityEngine.Renderer >().material.mainTexture = uniformBlack[textureIndex];
		}
	}
}
