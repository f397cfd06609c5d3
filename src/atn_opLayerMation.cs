/*
 * Three values, oddefault, oplayer_in and oplayer_out, numbered 0 to 2.
 */
using System;
using Boo.Lang.Runtime;

[Serializable()]public enum atn_oplayermation : int
{
	oddefault,
	oplayer_in,
	oplayer_out
}
