/*
 * Offers two bloom blend choices, Screen as 0 and Add as 1.
 */
using System;
using Boo.Lang.Runtime;

[Serializable()]public enum BloomScreenBlendMode : int
{
	Screen,
	Add
}
