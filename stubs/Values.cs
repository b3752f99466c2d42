// Stand-in for UnityEngine's value types and enums, with only the members the scripts use.
namespace UnityEngine {

public struct Vector2 {
	public float x, y;

	public Vector2 (float x, float y) {
		this.x = x;
		this.y = y;
	}

	public static Vector2 zero { get { return new Vector2(0, 0); } }
}

public struct Vector3 {
	public float x, y, z;

	public Vector3 (float x, float y, float z) {
		this.x = x;
		this.y = y;
		this.z = z;
	}

	public static Vector3 right { get { return new Vector3(1, 0, 0); } }

	public static Vector3 operator * (Vector3 v, float d) {
		return new Vector3(v.x * d, v.y * d, v.z * d);
	}
}

public struct Rect {
	public float x, y, width, height;

	public Rect (float x, float y, float width, float height) {
		this.x = x;
		this.y = y;
		this.width = width;
		this.height = height;
	}

	public bool Contains (Vector2 point) {
		return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
	}
}

public struct Color {
	public float r, g, b, a;

	public static Color white { get { return new Color { r = 1, g = 1, b = 1, a = 1 }; } }
}

public struct Touch {
	public Vector2 position;
	public TouchPhase phase;
}

public enum TouchPhase { Began }

/// <summary>
/// Only Escape exists here, with value 0; Unity's KeyCode lists many keys and gives Escape 27.
/// </summary>
public enum KeyCode { Escape }

}
