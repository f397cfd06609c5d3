/*
 * Three setting entries, Times, Mode and Speaker, numbered 0 to 2.
 */
using System;
using Boo.Lang.Runtime;

[Serializable()]public enum _setting : int
{
	Times,
	Mode,
	Speaker
}
