/*
 * Bokeh targets use the bit values 1 and 2, and 3 combines both.
 */
using System;
using Boo.Lang.Runtime;

[Serializable()]public enum BokehDestination : int
{
	Background = 1,
	Foreground = 2,
	BackgroundAndForeground = 3
}
