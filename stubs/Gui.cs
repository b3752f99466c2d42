// Stand-in for Unity's immediate-mode GUI: each call adds a line to the frame's list of draws, and
// a button reports the frame's click when its rectangle, mapped through the GUI matrix, holds it.
namespace UnityEngine {

public static class GUI {
	public delegate void WindowFunction (int id);

	public static GUISkin skin;
	public static Color color;
	// The GUI matrix as a scale and an offset, and the corner of the window being drawn.
	internal static Vector2 scale, offset, corner;

	internal static void Reset () {
		skin = null;
		color = Color.white;
		scale = new Vector2(1, 1);
		offset = Vector2.zero;
		corner = Vector2.zero;
	}

	static Rect Map (Rect r) {
		return new Rect((r.x + corner.x) * scale.x + offset.x, (r.y + corner.y) * scale.y + offset.y, r.width * scale.x, r.height * scale.y);
	}

	/// <summary>
	/// The frame's click goes to the first button drawn that holds it.
	/// </summary>
	public static bool Button (Rect position, string text) {
		Rect r = Map(position);
		Engine.Draw("button \"" + text + "\"", r, skin == null ? "" : " " + skin.name);
		if (Input.click == null || !r.Contains(Input.click.Value)) return false;
		Input.click = null;
		return true;
	}

	public static void Box (Rect position, Texture image) {
		Engine.Draw("box " + image?.name, Map(position), "");
	}

	public static void DrawTexture (Rect position, Texture image) {
		Engine.Draw("texture " + image?.name, Map(position), "");
	}

	public static Rect Window (int id, Rect clientRect, WindowFunction func, string text) {
		Engine.Draw("window \"" + text + "\"", Map(clientRect), "");
		corner = new Vector2(clientRect.x, clientRect.y);
		func(id);
		corner = Vector2.zero;
		return clientRect;
	}
}

public static class GUIUtility {
	public static void ScaleAroundPivot (Vector2 scale, Vector2 pivotPoint) {
		GUI.offset = new Vector2((GUI.offset.x - pivotPoint.x) * scale.x + pivotPoint.x, (GUI.offset.y - pivotPoint.y) * scale.y + pivotPoint.y);
		GUI.scale = new Vector2(GUI.scale.x * scale.x, GUI.scale.y * scale.y);
	}
}

}
