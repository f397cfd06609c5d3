/*
 * Three values, ddefault, player_in and player_out, numbered 0 to 2.
 */
using System;
using Boo.Lang.Runtime;

[Serializable()]public enum atn_playermation : int
{
	ddefault,
	player_in,
	player_out
}
