/*
 * Draws the first level-select page: buttons for levels 1 to 12, plus Next, Back and Main. Level 1
 * is always offered, and each later button appears only when its LoadStage flag equals 1 or Test
 * is ticked. Pressing a level stores its number in the static levelgo, which Menu2 and Menu3 also
 * write, then loads the scene named preload. The layout is authored for an 800x480 screen and
 * scaled by the factor computed in Awake.
 */
using UnityEngine;

[System.Serializable]
public class
Menu1  : MonoBehaviour {
	public static int levelgo;
	public GUISkin StartSkin;	
	public GUISkin StartSkin2;	
	public Texture BackGround;
	public bool Test;
	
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
	private float baseW = 800;
	private float baseH = 480;
	private Vector2 scale;
	public Vector2 ButtonBaSize = new Vector2(0.5f,0.5f);
	public GUISkin StartSkin3;
	public Vector2 ButtonMSize = new Vector2(0.5f,0.5f);
	public Vector2 ButtonMPos = new Vector2(0.5f,0.5f);
	
	private bool Preload;
	
	void Start () {
	}	
	
	/// <summary>
	/// Float division keeps fractional ratios: a 1280x720 screen gives scale (1.6, 1.5).
	/// </summary>
	void Awake () {
        scale = new Vector2(Screen.width / baseW, Screen.height / baseH);
    }
	void OnGUI() {

		
		GUI.skin = StartSkin;
		// Drawn before the scale is applied, so the background fills the real screen rather than
		// an 800x480 area.
		GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),BackGround);
		
		// From here every Rect is in 800x480 units. At scale (1.6, 1.5), the level 1 button at
		// (135,100,90,90) covers (216,150,144,135) on screen.
		GUIUtility.ScaleAroundPivot(scale, Vector2.zero);

		//--------------------------------------------------------------------------------------------------Level1

		if (GUI.Button(new Rect(135,100,90,90), "1")){	
				// levelgo is set before LoadLevel so the chosen number is already in the static
				// when the preload scene starts, since statics keep their value across scene
				// loads.
				levelgo = 1;			
				Application.LoadLevel("preload");			 
		}
		
		if (LoadStage.level2go==1 || Test==true){
			if (GUI.Button(new Rect(215,100,90,90), "2")){	
				levelgo = 2;
				Application.LoadLevel("preload");	
					
			}
		}		
		
		if (LoadStage.level3go==1 || Test==true){
			if (GUI.Button(new Rect(295,100,90,90), "3")){
					levelgo = 3;			
					Application.LoadLevel("preload");					 
					}
		}
		
		if (LoadStage.level4go==1 || Test==true){
					if (GUI.Button(new Rect(375,100,90,90), "4")){
					levelgo = 4;			
					Application.LoadLevel("preload");					 
					}
		}

	    if (LoadStage.level5go==1 || Test==true){
					if (GUI.Button(new Rect(455,100,90,90), "5")){
					levelgo = 5;			
					Application.LoadLevel("preload");					 
					}
				}
		
	   if (LoadStage.level6go==1 || Test==true){
				   if (GUI.Button(new Rect(535,100,90,90), "6")){
					levelgo = 6;			
					Application.LoadLevel("preload");					 
					}
				}
				
	   if (LoadStage.level7go==1 || Test==true){
				   if (GUI.Button(new Rect(135,215,90,90), "7")){
				     levelgo = 7;			
					Application.LoadLevel("preload");					 
					}
				}

	   if (LoadStage.level8go==1 || Test==true){
				   if (GUI.Button(new Rect(215,215,90,90), "8")){
					levelgo = 8;			
					Application.LoadLevel("preload");					 
					}
				}


	   if (LoadStage.level9go==1 || Test==true){
				   if (GUI.Button(new Rect(295,215,90,90), "9")){
					levelgo = 9;			
					Application.LoadLevel("preload");					 
					}
				}

	    if (LoadStage.level10go==1 || Test==true){
					if (GUI.Button(new Rect(375,215,90,90), "10")){
					levelgo = 10;			
					Application.LoadLevel("preload");					 
					}
				}

	    if (LoadStage.level11go==1 || Test==true){
					if (GUI.Button(new Rect(455,215,90,90), "11")){
					levelgo = 11;			
					Application.LoadLevel("preload");					 
					}
				}

	    if (LoadStage.level12go==1 || Test==true){
					if (GUI.Button(new Rect(535,215,90,90), "12")){
					levelgo = 12;			
					Application.LoadLevel("preload");					 
					}
				}
				
		// Switching skins partway through OnGUI restyles only the buttons drawn after it, so Next
		// and Back use StartSkin2.
		GUI.skin = StartSkin2;

	    // Next is gated on level 13, the first level of Menu2, not on any level of this page.
	    if (LoadStage.level13go==1 || Test==true){
					if (GUI.Button(new Rect(600,65,200,200), "Next")){
					
					Application.LoadLevel("Menu2");					 
					}
				}
				
		 if (GUI.Button(new Rect(-24,65,200,200), "Back")){
					
					Application.LoadLevel("Start");					 
					}
		
		// Main and Back both load the Start scene.
		GUI.skin = StartSkin3;
		
		if (GUI.Button(new Rect(135,315,90,90), "Main")){
					
					Application.LoadLevel("Start");					 
					}
		
	}
}
