/*
 * Two serializable color-correction modes: Simple is 0 and Advanced is 1.
 */
using System;
using Boo.Lang.Runtime;

[Serializable()]public enum ColorCorrectionMode : int
{
	Simple,
	Advanced
}
