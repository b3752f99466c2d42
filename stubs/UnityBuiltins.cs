// Stand-in for UnityScript's runtime helpers, only the two conversions the scripts call.
namespace UnityScript.Lang {

public static class UnityBuiltins {
	public static float parseFloat (int value) {
		return value;
	}

	public static int parseInt (float value) {
		return (int)value;
	}
}

}
