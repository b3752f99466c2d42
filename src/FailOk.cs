using UnityEngine;

[System.Serializable]
public class FailOk : MonoBehaviour {
	public Vector2 Button1Pos= new Vector2(0.5f,0.5f);
	public Vector2 Button1Size = new Vector2(50,50);
	public Vector2 Button2Pos= new Vector2(0.5f,0.5f);
	public Vector2 Button3Pos= new Vector2(0.5f,0.5f);
	public Vector2 Button4Pos= new Vector2(0.5f,0.5f);
	public Vector2 Button4Size= new Vector2(100,100);
	float baseW = 800;
	float baseH = 480;
	Vector2 scale;
	public GUISkin StartSkin;
	public GUISkin StartSkin2;

	public virtual void Start() {

	
	}
	
	public virtual void Awake() {
	scale = new Vector2(Screen.width / baseW, Screen.height / baseH);
}

	public virtual void Update() {

		
		// Timeup and CrackAnnOver are cleared here, so "Over" starts once per timeout and once
		// per hit. CrackAnn is CrackAn's own.
		if (Crack.CrackAnnOver==true || CounDownOver.Timeup==true) {
		
			Crack.CrackAnnOver=false;
			CounDownOver.Timeup=false;
			animation.Play("Over");
		}
		
	}
	public virtual void OnGUI() {
	
	

		GUI.skin=StartSkin;
		GUIUtility.ScaleAroundPivot(scale, Vector2.zero);
		// Retry and Menu appear after a failure and after a win.
		if (Crack.FailGui==true || Win.WINOK==true) {
		
		
		if (GUI.Button(new Rect(355, 160, 80, 80),"Retry")){
			
			// Retry always goes through the "preload" scene.
			Application.LoadLevel("preload");
			
			
		}
		if (GUI.Button(new Rect(265, 160, 80, 80),"Menu")){
			
			{
				// Levels 12 and below use Menu1, 13 to 24 use Menu2, and above 24 use Menu3, e.g.
				// level 13 opens Menu2.
				if (Menu1.levelgo<=12) {
			Application.LoadLevel ("Menu1");}
		
				if (Menu1.levelgo<=24 && Menu1.levelgo>12) {
			Application.LoadLevel ("Menu2");}
			
				if (Menu1.levelgo>24) {
			Application.LoadLevel ("Menu3");}
			}
		}
	}
		GUI.skin=StartSkin2;

		if (CounDownOver.Timeupend==true) {
			
			// Centred on Button4Pos as a fraction of the 800x480 base, which the GUI matrix scales
			// to the screen, e.g. (0.5,0.5) with 100x100 gives x = 400 - 50 = 350.
			if (GUI.Button(   new Rect((baseW*Button4Pos.x) - Button4Size.x/2,(baseH*Button4Pos.y) - Button4Size.y/2, Button4Size.x, Button4Size.y),"")){
				
				
			}
			
		}

	}
	public virtual void Main() {
	}
	
}
