/*
 * Draws the second level-select page, levels 13 to 24, with the same 800x480 layout and scaling as
 * Menu1. Each numbered button appears only when its LoadStage flag equals 1 or Test is ticked.
 * Pressing one writes the level number into Menu1.levelgo and loads the scene named preload. Next
 * opens Menu3 once level 25 is unlocked, Back returns to Menu1 and Main loads Start.
 */
using UnityEngine;

[System.Serializable]
public class
Menu2 : MonoBehaviour {
	public Vector2 Button1Pos  = new Vector2(0.5f,0.5f);
	public Vector2 Button1Size = new Vector2(0.5f,0.5f);
	public Vector2 Button2Pos  = new Vector2(0.5f,0.5f);
	public Vector2 Button3Pos  = new Vector2(0.5f,0.5f);
	public Vector2 Button4Pos  = new Vector2(0.5f,0.5f);
	public Vector2 Button5Pos  = new Vector2(0.5f,0.5f);
	public Vector2 Button6Pos  = new Vector2(0.5f,0.5f);
	public Vector2 Button7Pos  = new Vector2(0.5f,0.5f);
	public Vector2 Button8Pos  = new Vector2(0.5f,0.5f);
	public Vector2 Button9Pos  = new Vector2(0.5f,0.5f);
	public Vector2 Button10Pos = new Vector2(0.5f,0.5f);
	public Vector2 Button11Pos = new Vector2(0.5f,0.5f);
	public Vector2 Button12Pos = new Vector2(0.5f,0.5f);
	private float baseW = 800;
	private float baseH = 480;
	private Vector2 scale;
	public Vector2 ButtonNePos = new Vector2(0.5f,0.5f);
	public Vector2 ButtonBaPos = new Vector2(0.5f,0.5f);
	public Vector2 ButtonBaSize = new Vector2(0.5f,0.5f);	
	public bool Test;
	public GUISkin StartSkin2;	
	public GUISkin StartSkin;
	public GUISkin StartSkin3;
	public Texture BackGround;
   
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	void Awake () {
        // Screen size over the 800x480 base, so a 1600x960 screen gives (2, 2). It is computed
        // once here, and OnGUI reuses it on every call.
        scale = new Vector2(Screen.width / baseW, Screen.height / baseH);
    }
	void OnGUI () {
		// Drawn before ScaleAroundPivot, so it fills the real screen instead of the 800x480 layout
		// space.
		GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),BackGround);
		
		GUI.skin = StartSkin;
		
		// After this call, a button at (135,100,90,90) lands at (270,200,180,180) on a 1600x960
		// screen.
		GUIUtility.ScaleAroundPivot(scale, Vector2.zero);
		
		
	    // Positions repeat Menu1's grid: six buttons 80 units apart at y=100, then six more at
	    // y=215.
	    if (LoadStage.level13go==1 || Test==true){
					if (GUI.Button(new Rect(135,100,90,90), "13")){
					// The level number goes into Menu1's static, the same slot Menu1 and Menu3
					// write, before the preload scene is loaded.
					Menu1.levelgo = 13;
					Application.LoadLevel("preload");	
					
					 
					}
				}
		
		if (LoadStage.level14go==1 || Test==true){
			if (GUI.Button(new Rect(215,100,90,90), "14")){
				Menu1.levelgo = 14;
				Application.LoadLevel("preload");	
					
			}
		}		
		
		if (LoadStage.level15go==1 || Test==true){
			if (GUI.Button(new Rect(295,100,90,90), "15")){
					Menu1.levelgo = 15;
					Application.LoadLevel("preload");	
					 
					}
		}
		
		if (LoadStage.level16go==1 || Test==true){
					if (GUI.Button(new Rect(375,100,90,90), "16")){
					Menu1.levelgo = 16;
					Application.LoadLevel("preload");						
					}
		}

	    if (LoadStage.level17go==1 || Test==true){
					if (GUI.Button(new Rect(455,100,90,90), "17")){
					Menu1.levelgo = 17;
					Application.LoadLevel("preload");						
					}
				}
		
	   if (LoadStage.level18go==1 || Test==true){
				   if (GUI.Button(new Rect(535,100,90,90), "18")){
					Menu1.levelgo = 18;
					Application.LoadLevel("preload");					 
					}
				}
				
	   if (LoadStage.level19go==1 || Test==true){
				   if (GUI.Button(new Rect(135,215,90,90), "19")){
				     Menu1.levelgo = 19;
					Application.LoadLevel("preload");					 
					}
				}

	   if (LoadStage.level20go==1 || Test==true){
				   if (GUI.Button(new Rect(215,215,90,90), "20")){
					Menu1.levelgo = 20;
					Application.LoadLevel("preload");					 
					}
				}


	   if (LoadStage.level21go==1 || Test==true){
				   if (GUI.Button(new Rect(295,215,90,90), "21")){
					Menu1.levelgo = 21;
					Application.LoadLevel("preload");					 
					}
				}

	    if (LoadStage.level22go==1 || Test==true){
					if (GUI.Button(new Rect(375,215,90,90), "22")){
					Menu1.levelgo = 22;
					Application.LoadLevel("preload");					 
					}
				}

	    if (LoadStage.level23go==1 || Test==true){
					if (GUI.Button(new Rect(455,215,90,90), "23")){
					Menu1.levelgo = 23;
					Application.LoadLevel("preload");					 
					}
				}

	    if (LoadStage.level24go==1 || Test==true){
					if (GUI.Button(new Rect(535,215,90,90), "24")){
					Menu1.levelgo = 24;
					Application.LoadLevel("preload");					 
					}
				}
				
		// StartSkin2 styles the Next and Back buttons drawn below.
		GUI.skin = StartSkin2;

	    // Next is gated on level 25, the first level listed by Menu3.
	    if (LoadStage.level25go==1 || Test==true){
					if (GUI.Button(new Rect(600,65,200,200), "Next")){
					
					Application.LoadLevel("Menu3");					 
					}
				}
				
		 // Back is always shown and returns to the Menu1 scene.
		 if (GUI.Button(new Rect(-24,65,200,200), "Back")){
					
					Application.LoadLevel("Menu1");					 
					}
					
		// StartSkin3 styles the Main button, which loads the Start scene.
		GUI.skin = StartSkin3;
		
		if (GUI.Button(new Rect(135,315,90,90), "Main")){
					
					Application.LoadLevel("Start");					 
					}
		
	}
	
	
}
