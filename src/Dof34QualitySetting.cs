/*
 * Depth-of-field quality choices start at 1: background only, or background plus foreground.
 */
using System;
using Boo.Lang.Runtime;

[Serializable()]public enum Dof34QualitySetting : int
{
	OnlyBackground = 1,
	BackgroundAndForeground = 2
}
