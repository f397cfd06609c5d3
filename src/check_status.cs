/*
 * Highlights or dims a GUI texture once, at start. It is fully opaque when status equals the saved
 * tournament_status and drawn at 0.2 alpha otherwise.
 */
using System;
using Boo.Lang.Runtime;

[Serializable()] public class check_status : UnityEngine.MonoBehaviour
{

	/// <summary>
	/// A missing tournament_status key reads as 0, so the entry with status 0 is the one
	/// highlighted at first.
	/// </summary>
	public int status = 0;

	public UnityEngine.Texture2D[] tex;


	public virtual void Start()
	{
		if(this.status == UnityEngine.PlayerPrefs.GetInt("tounament_status"))
		{
			// Color is a struct, so the copy is changed and then assigned back; changing the copy
			// alone would leave the texture as it was.
			UnityEngine.Color activeColor = this.GetComponent< UnityEngine.GUITexture >().color;
			activeColor.a = 1f;
			this.GetComponent< UnityEngine.GUITexture >().color = activeColor;
		}
		else
		{
			UnityEngine.Color inactiveColor = this.GetComponent< UnityEngine.GUITexture >().color;
			inactiveColor.a = 0.2f;
			this.GetComponent< UnityEngine.GUITexture >().color = inactiveColor;
		}
	}


	public virtual void Update()
	{
	}
}
