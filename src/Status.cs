/*
 * Eleven menu actions, numbered 0 to 10, covering match, tournament and settings screens.
 */
using System;
using Boo.Lang.Runtime;

[Serializable()]public enum Status : int
{
	Play_quick_match,
	Play_tounament,
	Quick_Match,
	Tournament,
	Back,
	New_tounament,
	MoreGames,
	Rating,
	Setting,
	Helps,
	Share
}
