using System;
using Boo.Lang.Runtime;

[Serializable()]public enum _setting : int
{
	/// <summary>
	/// Settings entries numbered 0 to 2 in listed order.
	/// </summary>
	Times,
	Mode,
	Speaker
}
