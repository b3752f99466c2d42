// Stand-in for UnityEngine's objects and components: only the members that the game's scripts
// call, plus AddComponent for the host that builds a scene. What a device would show or play is
// written out as a line by the frame loop (Engine.cs).
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine {

public class Object {
	public string name;
}

public class GameObject : Object {
	public string tag = "Untagged";
	public bool active = true;
	internal readonly List<Component> components = new List<Component>();

	/// <summary>
	/// A new object joins the scene being built, with its Transform.
	/// </summary>
	public GameObject (string name) {
		this.name = name;
		AddComponent<Transform>();
		Engine.objects.Add(this);
	}

	public T AddComponent<T> () where T : Component, new() {
		T component = new T();
		component.gameObject = this;
		components.Add(component);
		return component;
	}

	public T GetComponent<T> () where T : Component {
		foreach (Component component in components) if (component is T found) return found;
		return null;
	}

	public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
}

public class Component : Object {
	public GameObject gameObject { get; internal set; }
	public Transform transform { get { return GetComponent<Transform>(); } }
	public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
	public Animation animation { get { return GetComponent<Animation>(); } }
	public AudioSource audio { get { return GetComponent<AudioSource>(); } }
	public GUIText guiText { get { return GetComponent<GUIText>(); } }

	public T GetComponent<T> () where T : Component {
		return gameObject.GetComponent<T>();
	}
}

public class Behaviour : Component {
	public bool enabled = true;
}

public class MonoBehaviour : Behaviour {
	internal bool started;

	/// <summary>
	/// Runs the routine up to its first yield; the frame loop resumes it from there.
	/// </summary>
	public void StartCoroutine (IEnumerator routine) {
		Engine.Resume(routine);
	}

	public static void print (object message) {
		Engine.Say("log " + message);
	}
}

public class Transform : Component {
	public Vector3 eulerAngles;

	public void Rotate (Vector3 eulers) {
		eulerAngles.x += eulers.x;
		eulerAngles.y += eulers.y;
		eulerAngles.z += eulers.z;
	}
}

public class Camera : Behaviour {
}

public class Rigidbody : Component {
	public bool isKinematic;
	public Vector3 velocity;
}

public class Collider : Component {
}

public class AudioClip : Object {
}

public class AudioSource : Component {
	public void PlayOneShot (AudioClip clip) {
		Engine.Say("sound " + clip.name);
	}
}

public class AnimationState {
	public float speed = 1;
}

public class Animation : Component {
	readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();

	public void Play (string animation) {
		Engine.Say("animation " + animation);
	}

	public AnimationState this[string name] {
		get {
			if (!states.ContainsKey(name)) states[name] = new AnimationState();
			return states[name];
		}
	}
}

public class ParticleSystem : Component {
	public void Play () {
		Engine.Say("particles " + gameObject.name);
	}
}

public class GUIText : Component {
	public string text = "";
}

public class GUITexture : Component {
	public Texture texture;
	/// <summary>
	/// Here the whole rectangle the texture covers on the screen, in pixels from the top-left.
	/// </summary>
	public Rect pixelInset;

	public bool HitTest (Vector2 screenPosition) {
		return pixelInset.Contains(screenPosition);
	}
}

public class Texture : Object {
}

public class Texture2D : Texture {
}

public class GUISkin : Object {
}

public class WaitForSeconds {
	internal readonly float seconds;

	public WaitForSeconds (float seconds) {
		this.seconds = seconds;
	}
}

}
