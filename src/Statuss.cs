/*
 * Six button actions; play_Match.ActionUp switches on each of them to choose what to save and
 * which scene to load.
 */
using System;
using Boo.Lang.Runtime;

[Serializable()]public enum Statuss : int
{
	Play_quick_match,
	Play_Status,
	Play_Tmatch,
	Play_Qmatch,
	Back,
	New_tounament
}
