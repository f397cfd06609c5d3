/*
 * Names next and back steps for the player and the oplayer, numbered 0 to 3.
 */
using System;
using Boo.Lang.Runtime;

[Serializable()]public enum Arrow_ : int
{
	next_player,
	back_player,
	next_oplayer,
	back_oplayer
}
