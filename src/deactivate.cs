/*
 * Hides its own object on mouse release or on Escape, after sending reset to the object found by
 * the name abtn_help.
 */
using System;
using Boo.Lang.Runtime;

[Serializable()] public class deactivate : UnityEngine.MonoBehaviour
{

	public virtual void OnMouseUp()
	{
		UnityEngine.GameObject.Find("abtn_help").SendMessage("reset");
		this.gameObject.active = false;
	}


	public virtual void Update()
	{
		if(UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.Escape))
		{
			UnityEngine.GameObject.Find("abtn_help").SendMessage("reset");
			this.gameObject.active = false;
		}
	}
}
