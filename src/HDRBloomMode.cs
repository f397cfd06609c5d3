/*
 * HDR bloom setting: Auto, On or Off, stored as 0, 1 and 2.
 */
using System;
using Boo.Lang.Runtime;

[Serializable()]public enum HDRBloomMode : int
{
	Auto,
	On,
	Off
}
