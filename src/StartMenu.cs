/*
 * Shows the title menu: a full-screen background, then buttons for starting, quitting and opening
 * store pages, laid out in an 800x480 design space and scaled to the real screen.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class StartMenu : MonoBehaviour {
	public Vector2 Button1Pos = new Vector2(0.5f,0.5f);
	public Vector2 Button1Size = new Vector2(0.5f,0.5f);
	public Vector2 Button2Pos = new Vector2(0.5f,0.5f);
	public Vector2 Button3Pos = new Vector2(0.5f,0.5f);
	public Vector2 Button4Pos = new Vector2(0.5f,0.5f);
	public Vector2 Button5Pos = new Vector2(0.5f,0.5f);
	public Vector2 Button5Size = new Vector2(0.5f,0.5f);
	public Vector2 Button4Size = new Vector2(0.5f,0.5f);
	public Vector2 Button3Size = new Vector2(0.5f,0.5f);
	public Vector2 Button2Size = new Vector2(0.5f,0.5f);
	public Vector2 ButtoncPos = new Vector2(0.5f,0.5f);
	public Vector2 ButtonEEPos = new Vector2(0.5f,0.5f);
	public Vector2 ButtoncSize = new Vector2(0.5f,0.5f);
	public Vector2 ButtonnewSize = new Vector2(0.5f,0.5f);

	public GUISkin StartSkin;
	public GUISkin StartSkin2;
	public GUISkin StartSkin3;
	public GUISkin StartSkin4;
	public Texture BackGround;
	public Vector2 ButtonzPos = new Vector2(0.5f,0.5f);
	/// <summary>
	/// This is the design resolution in which every position and size below is written.
	/// </summary>
	private float baseW = 800f;
	private float baseH = 480f;
	private Vector2 scale;

	public virtual void Start () {
	}

	public virtual void Awake () {
		// Computed once; for example, a 1600x960 screen gives (2, 2), so a design rect at (100,
		// 50) sized 200x80 draws at (200, 100) sized 400x160. A later resolution change keeps this
		// factor.
		scale = new Vector2(Screen.width / baseW, Screen.height / baseH);
	}

	public virtual void Update () {
		// Keeps the device screen from dimming while the menu is open.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
	}
	
	public virtual void OnGUI () {
		GUI.skin = StartSkin;
		// Drawn before scaling so the background covers the actual screen rather than only the
		// design area.
		GUI.DrawTexture(new Rect(0f,0f,Screen.width,Screen.height),BackGround);
		// Scales every following GUI call about the top-left corner.
		GUIUtility.ScaleAroundPivot(scale, Vector2.zero);
		// Positions are centers in design units, offset by half the size.
		if (GUI.Button(new Rect(Button1Pos.x - Button1Size.x / 2f,Button1Pos.y - Button1Size.y / 2f,Button1Size.x,Button1Size.y),"START"))
		{
			Application.LoadLevel("Menu1");
		}
		// Exit reuses Button1Size, so it matches START in size.
		if (GUI.Button(new Rect(Button4Pos.x - Button1Size.x / 2f,Button4Pos.y - Button1Size.y / 2f,Button1Size.x,Button1Size.y),"Exit"))
		{
			Application.Quit();
		}
		if (GUI.Button(new Rect(Button3Pos.x - Button2Size.x / 2f,Button3Pos.y - Button2Size.y / 2f,Button2Size.x,Button2Size.y),"MoreGames"))
		{
			Application.OpenURL("https://play.google.com/store/apps/developer?id=Sample+Studio");
		}
		// The three image buttons have empty labels and take their look from the skin set just
		// before each one; the last two share ButtonnewSize.
		GUI.skin = StartSkin2;
		if (GUI.Button(new Rect(ButtoncPos.x - ButtoncSize.x / 2f,ButtoncPos.y - ButtoncSize.y / 2f,ButtoncSize.x,ButtoncSize.y),string.Empty))
		{
			Application.OpenURL("market://details?id=com.example.TruckKing");
		}
		GUI.skin = StartSkin3;
		if (GUI.Button(new Rect(Button5Pos.x - ButtonnewSize.x / 2f,Button5Pos.y - ButtonnewSize.y / 2f,ButtonnewSize.x,ButtonnewSize.y),string.Empty))
		{
			Application.OpenURL("market://details?id=com.example.KnifeBoss");
		}
		GUI.skin = StartSkin4;
		if (GUI.Button(new Rect(ButtonzPos.x - ButtonnewSize.x / 2f,ButtonzPos.y - ButtonnewSize.y / 2f,ButtonnewSize.x,ButtonnewSize.y),string.Empty))
		{
			Application.OpenURL("market://details?id=com.example.CarKing");
		}
	}
	
	public virtual void Main () {
	}
	
}
