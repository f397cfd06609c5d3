/*
 * Resolution levels run 2, 3 and 4, so a larger value means Low, not High.
 */
using System;
using Boo.Lang.Runtime;

[Serializable()]public enum DofResolution : int
{
	High = 2,
	Medium = 3,
	Low = 4
}
