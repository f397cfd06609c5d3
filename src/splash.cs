/*
 * Loads the mainmenu scene as soon as it starts; Update is empty.
 */
using System;
using Boo.Lang.Runtime;

[Serializable()] public class splash : UnityEngine.MonoBehaviour
{

	public virtual void Start()
	{
		UnityEngine.Application.LoadLevel("mainmenu");
	}


	public virtual void Update()
	{
	}
}
