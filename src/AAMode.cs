/*
 * Names seven anti-aliasing modes as a serializable int enum numbered from zero.
 */
using System;
using Boo.Lang.Runtime;

[Serializable()]public enum AAMode : int
{
	FXAA2,
	FXAA3Console,
	FXAA1PresetA,
	FXAA1PresetB,
	NFAA,
	SSAA,
	DLAA
}
