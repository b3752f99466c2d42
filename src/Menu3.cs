/*
 * Draws the third level-select page, levels 25 to 36, using the same scaled 800x480 layout as
 * Menu1 and Menu2. A numbered button appears only when its LoadStage flag equals 1 or Test is
 * ticked. Pressing it stores the number in Menu1.levelgo and loads the scene named preload. Back
 * returns to the Menu2 scene and Main to Start.
 */
using UnityEngine;

[System.Serializable]
public class
Menu3 : MonoBehaviour {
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
	public Vector2 ButtonNePos = new Vector2(0.5f,0.5f);
	public Vector2 ButtonBaPos = new Vector2(0.5f,0.5f);
	public Vector2 ButtonBaSize = new Vector2(0.5f,0.5f);
	/// <summary>
	/// When ticked in the Inspector, Test shows every button on this page regardless of saved
	/// progress.
	/// </summary>
	public bool Test;
	public GUISkin StartSkin2;	
	public GUISkin StartSkin;
	public GUISkin StartSkin3;
	public Texture BackGround;
	private float baseW = 800;
	private float baseH = 480;
	private Vector2 scale;
	
	
   
	// Use this for initialization
	void Start () {
		
	}
	void Awake () {
	// Ratio of the real screen to 800x480, so 1024x768 gives (1.28, 1.6). It is set once here and
	// applied in each OnGUI call.
	scale = new Vector2(Screen.width / baseW, Screen.height / baseH);
    }
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnGUI() {
	   // Drawn before scaling so the background covers the real screen; everything after
	   // ScaleAroundPivot is in 800x480 units.
	   GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),BackGround);
		
		GUI.skin = StartSkin;
		
		// Example at scale (1.28, 1.6): the level 36 button at (535,215,90,90) is drawn at
		// (684.8,344,115.2,144).
		GUIUtility.ScaleAroundPivot(scale, Vector2.zero);
		
		//----------------------------------------------------
	    if (LoadStage.level25go==1 || Test==true){
					// Level 25's flag gates both this button and Menu2's Next button, which leads
					// to this page.
					if (GUI.Button(new Rect(135,100,90,90), "25")){
					
					// Writes Menu1's static, which the other two pages share, before loading
					// preload; statics keep their value across scene loads.
					Menu1.levelgo = 25;
					Application.LoadLevel("preload");					 
					}
				}
		
		if (LoadStage.level26go==1 || Test==true){
			if (GUI.Button(new Rect(215,100,90,90), "26")){
				
				Menu1.levelgo = 26;
				Application.LoadLevel("preload");	
					
			}
		}		
		
		if (LoadStage.level27go==1 || Test==true){
			if (GUI.Button(new Rect(295,100,90,90), "27")){
					
					Menu1.levelgo = 27;
					Application.LoadLevel("preload");	
					 
					}
		}
		
		if (LoadStage.level28go==1 || Test==true){
					if (GUI.Button(new Rect(375,100,90,90), "28")){
					
					Menu1.levelgo = 28;
					Application.LoadLevel("preload");						
					}
		}

	    if (LoadStage.level29go==1 || Test==true){
					if (GUI.Button(new Rect(455,100,90,90), "29")){
					
					Menu1.levelgo = 29;
					Application.LoadLevel("preload");						
					}
				}
		
	   if (LoadStage.level30go==1 || Test==true){
				   if (GUI.Button(new Rect(535,100,90,90), "30")){
					
					Menu1.levelgo = 30;
					Application.LoadLevel("preload");					 
					}
				}
				
	   if (LoadStage.level31go==1 || Test==true){
				   // The second row starts at y=215 and reuses the first row's x positions, 135 to
				   // 535.
				   if (GUI.Button(new Rect(135,215,90,90), "31")){
				     
				     Menu1.levelgo = 31;
					Application.LoadLevel("preload");					 
					}
				}

	   if (LoadStage.level32go==1 || Test==true){
				   if (GUI.Button(new Rect(215,215,90,90), "32")){
					
					Menu1.levelgo = 32;
					Application.LoadLevel("preload");					 
					}
				}


	   if (LoadStage.level33go==1 || Test==true){
				   if (GUI.Button(new Rect(295,215,90,90), "33")){
					
					Menu1.levelgo = 33;
					Application.LoadLevel("preload");					 
					}
				}

	    if (LoadStage.level34go==1 || Test==true){
					if (GUI.Button(new Rect(375,215,90,90), "34")){
					
					Menu1.levelgo = 34;
					Application.LoadLevel("preload");					 
					}
				}

	    if (LoadStage.level35go==1 || Test==true){
					if (GUI.Button(new Rect(455,215,90,90), "35")){
					
					Menu1.levelgo = 35;
					Application.LoadLevel("preload");					 
					}
				}

	    if (LoadStage.level36go==1 || Test==true){
					if (GUI.Button(new Rect(535,215,90,90), "36")){
					
					Menu1.levelgo = 36;
					Application.LoadLevel("preload");					 
					}
				}
				
		// StartSkin2 styles the larger 200x200 buttons drawn next.
		GUI.skin = StartSkin2;

	    if (LoadStage.level37go==1 || Test==true){
					if (GUI.Button(new Rect(600,65,200,200), "?")){
					
					
					}
				}
				
		 // Back is always drawn and loads the Menu2 scene.
		 if (GUI.Button(new Rect(-24,65,200,200), "Back")){
					
					Application.LoadLevel("Menu2");					 
					}
		
		// StartSkin3 styles only the Main button that follows.
		GUI.skin = StartSkin3;
		
		if (GUI.Button(new Rect(135,315,90,90), "Main")){
					
					Application.LoadLevel("Start");					 
					}
		
	}
	

	
}
