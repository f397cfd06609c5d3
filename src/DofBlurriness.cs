/*
 * Blur levels carry the values 1, 2 and 4, doubling at each step from Low to VeryHigh.
 */
using System;
using Boo.Lang.Runtime;

[Serializable()]public enum DofBlurriness : int
{
	Low = 1,
	High = 2,
	VeryHigh = 4
}
