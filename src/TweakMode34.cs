/*
 * Two tweak modes: Basic is 0 and Complex is 1.
 */
using System;
using Boo.Lang.Runtime;

[Serializable()]public enum TweakMode34 : int
{
	Basic,
	Complex
}
