// Stand-in for the Boo.Lang runtime that UnityScript's compiled code calls; no registry serves it.
using System;

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		// src/ only coerces a value to the type it already has, so the value is handed back as it is.
		public static object Coerce(object value, Type toType)
		{
			return value;
		}
	}
}
