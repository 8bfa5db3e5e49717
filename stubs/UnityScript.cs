// Stand-in for UnityScript's runtime library: only parseInt, which the scripts use.
namespace UnityScript.Lang {
	public static class UnityBuiltins {
		public static int parseInt ( string value ) { return int.Parse(value); }
	}
}
