/*
 * Draws a full-screen background and a set of buttons each OnGUI pass. Five image-only buttons
 * open external store links, and one labelled button returns to the scene named Start. Button
 * centers are fractions of the screen size while sizes are fixed pixels, so spacing grows with
 * resolution but the buttons themselves do not.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class MoreGame : MonoBehaviour {

	public GUISkin StartSkin;
	public Texture BackGround;
	public GUISkin StartSkin2;
	public GUISkin StartSkin1;
	public GUISkin StartSkin3;
	public GUISkin StartSkin4;
	public GUISkin StartSkin5;
	/// <summary>
	/// These are fractions of screen width and height that mark a button's center; on a 1280x720
	/// screen, (0.25, 0.5) puts the center at pixel (320, 360).
	/// </summary>
	public Vector2 Button1Pos = new Vector2(0.5f,0.5f);
	public Vector2 Button2Pos = new Vector2(0.5f,0.5f);
	public Vector2 Button3Pos = new Vector2(0.5f,0.5f);
	public Vector2 Button4Pos = new Vector2(0.5f,0.5f);
	public Vector2 Button5Pos = new Vector2(0.5f,0.5f);
	public Vector2 Button6Pos = new Vector2(0.5f,0.5f);
	[NonSerialized]
	public static int levelcango;
	public Vector2 ButtonNePos = new Vector2(0.5f,0.5f);
	public Vector2 ButtonexPos = new Vector2(0.5f,0.5f);
	/// <summary>
	/// This is the pixel size of the Menu button only; every store button uses Button1Size.
	/// </summary>
	public Vector2 ButtonexSize = new Vector2(90f,90f);
	public Vector2 Button1Size = new Vector2(90f,90f);
	private bool Preload;

	public virtual void Start () {
		
	}
	
	public virtual void OnGUI () {
		GUI.skin = StartSkin;
		GUI.DrawTexture(new Rect(0f,0f,Screen.width,Screen.height),BackGround);
		// Each skin is assigned just before its button so that button draws with that skin's
		// images, and the empty label leaves its whole look to the skin.
		GUI.skin = StartSkin1;
		// Subtracting half the size centers the rect: a 90x90 size around center (320, 360) gives
		// a rect starting at (275, 315).
		if (GUI.Button(new Rect((Screen.width * Button1Pos.x - Button1Size.x / 2f),(Screen.height * Button1Pos.y - Button1Size.y / 2f),Button1Size.x,Button1Size.y),string.Empty))
		{
			Application.OpenURL("market://details?id=www.example.box");
		}
		GUI.skin = StartSkin2;
		if (GUI.Button(new Rect((Screen.width * Button2Pos.x - Button1Size.x / 2f),(Screen.height * Button2Pos.y - Button1Size.y / 2f),Button1Size.x,Button1Size.y),string.Empty))
		{
			Application.OpenURL("market://details?id=com.example.crocodile");
		}
		GUI.skin = StartSkin;
		if (GUI.Button(new Rect((Screen.width * ButtonexPos.x - ButtonexSize.x / 2f),(Screen.height * ButtonexPos.y - ButtonexSize.y / 2f),ButtonexSize.x,ButtonexSize.y),"Menu"))
		{
			Application.LoadLevel("Start");
		}
		GUI.skin = StartSkin3;
		if (GUI.Button(new Rect((Screen.width * Button3Pos.x - Button1Size.x / 2f),(Screen.height * Button3Pos.y - Button1Size.y / 2f),Button1Size.x,Button1Size.y),string.Empty))
		{
			Application.OpenURL("market://details?id=com.example.smashfruit");
		}
		GUI.skin = StartSkin4;
		// This button is positioned by Button5Pos and drawn with the fourth extra skin.
		if (GUI.Button(new Rect((Screen.width * Button5Pos.x - Button1Size.x / 2f),(Screen.height * Button5Pos.y - Button1Size.y / 2f),Button1Size.x,Button1Size.y),string.Empty))
		{
			Application.OpenURL("market://details?id=www.example.boxRandom");
		}
		GUI.skin = StartSkin5;
		if (GUI.Button(new Rect((Screen.width * Button6Pos.x - Button1Size.x / 2f),(Screen.height * Button6Pos.y - Button1Size.y / 2f),Button1Size.x,Button1Size.y),string.Empty))
		{
			Application.OpenURL("market://details?id=com.example.BallMaze");
		}
	}
	
	public virtual void Main () {
	}
	
}
