/*
 * Plays or stops the attached AudioSource at start, based on the saved sound flag. Only a value of
 * exactly 1 plays, so a missing key means silence.
 */
using System;
using Boo.Lang.Runtime;

[Serializable()] public class music : UnityEngine.MonoBehaviour
{

	public virtual void Start()
	{
		this.musiconoff();
	}


	public virtual void Update()
	{
	}


	public virtual void musiconoff()
	{
		if(UnityEngine.PlayerPrefs.GetInt("sound") == 1)
		{
			this.GetComponent< UnityEngine.AudioSource >().Play();
		}
		else
		{
			this.GetComponent< UnityEngine.AudioSource >().Stop();
		}
	}
}
