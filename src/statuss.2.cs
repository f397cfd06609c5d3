/*
 * Six pause and end-of-match actions, Resume through Next_half, numbered 0 to 5.
 */
using System;
using Boo.Lang.Runtime;

[Serializable()]public enum statuss : int
{
	Resume,
	Pause,
	Mainmenu,
	Next,
	Replay,
	Next_half
}
