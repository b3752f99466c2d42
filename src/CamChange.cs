/*
 * Keeps exactly one of four cameras enabled, chosen by ChangeCam. A scaled GUI button adds one per
 * click, and Update wraps 4 back to 0.
 */
using UnityEngine;

[System.Serializable]
public class CamChange : MonoBehaviour {
	public Vector2 Button1Pos= new Vector2(0.5f,0.5f);
	public Vector2 Button1Size = new Vector2(50,50);
	float baseW = 800;
	float baseH = 480;
	Vector2 scale;
	public Camera camera1;
	public Camera camera2;
	public Camera camera3;
	public Camera camera4;
	public GUISkin StartSkin;
	/// <summary>
	/// Values 0 to 3 select camera1 to camera4. Any other value leaves the cameras as they were.
	/// </summary>
	public int ChangeCam=0;

	public virtual void Start() {
	
	}
	
	public virtual void Awake() {
	scale = new Vector2(Screen.width / baseW, Screen.height / baseH);
	
	}

	public virtual void Update() {
		
		if (ChangeCam==0) {
		
		
			camera1.enabled=true;
			camera2.enabled=false;
			camera3.enabled=false;
			camera4.enabled=false;
		}
		
		if (ChangeCam==1) {
			
			
			camera1.enabled=false;
			camera2.enabled=true;
			camera3.enabled=false;
			camera4.enabled=false;
		}
		if (ChangeCam==2) {
			
			
			camera1.enabled=false;
			camera2.enabled=false;
			camera3.enabled=true;
			camera4.enabled=false;
		}
		if (ChangeCam==3) {
			
			
			camera1.enabled=false;
			camera2.enabled=false;
			camera3.enabled=false;
			camera4.enabled=true;
		}
		// The reset to 0 comes after the 0 case has already been checked, so camera1 is enabled on
		// the next Update.
		if (ChangeCam==4) {
			

			ChangeCam=0;
		}
		

	}
	public virtual void OnGUI() {

		GUIUtility.ScaleAroundPivot(scale, Vector2.zero);
		GUI.skin=StartSkin;

	// This rect is in 800x480 base units and sits just under BackBtn's button at (695,10).
	if (GUI.Button(new Rect(695, 90, 80, 80),"")){
			ChangeCam+=1;
			}
	

		
	}
	
	public virtual void Main() {
	}
	
}
