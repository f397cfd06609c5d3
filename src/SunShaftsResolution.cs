/*
 * Sun shaft resolution levels Low, Normal and High, numbered 0 to 2.
 */
using System;
using Boo.Lang.Runtime;

[Serializable()]public enum SunShaftsResolution : int
{
	Low,
	Normal,
	High
}
