// Stand-in for the Boo.Lang runtime that UnityScript's compiled code names in its using lines; no
// registry serves it, and src/ calls none of its members.
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
	}
}
