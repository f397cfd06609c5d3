/*
 * Lens flare styles Ghosting, Anamorphic and Combined, numbered 0 to 2.
 */
using System;
using Boo.Lang.Runtime;

[Serializable()]public enum LensflareStyle34 : int
{
	Ghosting,
	Anamorphic,
	Combined
}
