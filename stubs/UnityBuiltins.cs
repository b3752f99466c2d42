// Stand-in for UnityScript's runtime helpers, only the conversion the scripts call.
namespace UnityScript.Lang {

public static class UnityBuiltins {
	public static int parseInt (float value) {
		return (int)value;
	}
}

}
