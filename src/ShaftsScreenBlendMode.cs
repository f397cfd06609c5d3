/*
 * Sun shaft blend choices: Screen is 0 and Add is 1.
 */
using System;
using Boo.Lang.Runtime;

[Serializable()]public enum ShaftsScreenBlendMode : int
{
	Screen,
	Add
}
