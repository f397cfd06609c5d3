/*
 * Two direction values: next is 0 and back is 1.
 */
using System;
using Boo.Lang.Runtime;

[Serializable()]public enum Key : int
{
	next,
	back
}
