/*
 * Runs a countdown after the scene starts: timed steps show three textures with sounds, then set
 * StartCanGo.CanGo so waiting bodies start moving.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class StartCoun : MonoBehaviour {
	public Texture2D countdown3;
	public Texture2D countdown2;
	public Texture2D countdown1;
	public Vector2 Button1Pos = new Vector2(0.5f,0.5f);
	public Vector2 Button1Size = new Vector2(0.5f,0.5f);
	public GUISkin Con;

	private Texture2D countdown;
	private bool showCountdown;
	[NonSerialized]
	public static bool New;
	public AudioClip CollectSound;
	public AudioClip CollectSound2;

	static StartCoun () {
	}

	public virtual void Start () {
		StartCoroutine(getReady());
	}
	
	/// <summary>
	/// At 1 s the first texture and sound appear, at 2 s the second, and at 3 s the third with the
	/// other clip. At 4 s the flag is set and the box is hidden.
	/// </summary>
	public virtual IEnumerator getReady () {
		yield return new WaitForSeconds(1);
		showCountdown = true;
		// Requires an AudioSource on this object.
		audio.PlayOneShot(CollectSound);
		countdown = countdown3;
		yield return new WaitForSeconds(1);
		audio.PlayOneShot(CollectSound);
		countdown = countdown2;
		yield return new WaitForSeconds(1);
		audio.PlayOneShot(CollectSound2);
		countdown = countdown1;
		yield return new WaitForSeconds(1);
		StartCanGo.CanGo = true;
		showCountdown = false;
	}
	
	public virtual void OnGUI () {
		if (showCountdown)
		{
			GUI.skin = Con;
			GUI.color = Color.white;
			GUI.Box(new Rect(Screen.width * Button1Pos.x - Button1Size.x / 2f,Screen.height * Button1Pos.y - Button1Size.y / 2f,Button1Size.x,Button1Size.y),countdown);
		}
	}
	
	public virtual void Main () {
	}
	
}
