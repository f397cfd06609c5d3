/*
 * No behaviour: both Start and Update are empty.
 */
using System;
using Boo.Lang.Runtime;

[Serializable()] public class tounament_set : UnityEngine.MonoBehaviour
{

	public virtual void Start()
	{
	}


	public virtual void Update()
	{
	}
}
