/*
 * Shows an exit-confirmation window over GUI drawn in 800x480 base units and scaled to the screen.
 * Escape, or the corner button while Con is false, opens it; "Yes" loads the "Start" scene and
 * "No" closes it.
 */
using UnityEngine;

[System.Serializable]
public class BackBtn : MonoBehaviour {
	public Vector2 Button1Pos= new Vector2(0.5f,0.5f);
	public Vector2 Button1Size = new Vector2(100,40);
	public Texture btnTexture;
	static public bool WindowSwitch = false;
	public bool Con=false;
	public bool GOback= false;
	float baseW = 800;
	float baseH = 480;
	Vector2 scale;
	public Rect windowRect = new Rect(180, 267.5f, 313, 195.5f);

	public GUISkin BackMenu;
	public GUISkin CanBack;
	public virtual void Start() {
	
	}
	
	public virtual void Awake() {
	// On a 1600x960 screen this gives (2,2), so rects written for 800x480 fill the screen.
	scale = new Vector2(Screen.width / baseW, Screen.height / baseH);
	}

	public virtual void Update() {
	}
	
	public virtual void OnGUI() {

		GUIUtility.ScaleAroundPivot(scale, Vector2.zero);
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			WindowSwitch = true;
			GOback = true;
		}
		if (Con==false) {
		
		GUI.skin=CanBack;
	if (GUI.Button(new Rect(695, 10, 80, 80), "")){

			WindowSwitch = true;
			GOback= true;
			}
		}
	// Both flags must be true to show the window, and its buttons clear only WindowSwitch, which
	// is static and so shared by every BackBtn.
	if (GOback==true && WindowSwitch==true ) {
		
		GUI.skin=BackMenu;
        windowRect = GUI.Window(0, windowRect,this.WindowContain, "Do You Want To Exit?");

		}

	}
	public virtual void WindowContain(int windowID)
	{
	
		if (GUI.Button(new Rect(180, 40, 100, 50), "No"))
{
			WindowSwitch=false;
		}

		if (GUI.Button(new Rect(40, 40, 100, 50), "Yes"))
		{
			WindowSwitch=false;
			Application.LoadLevel("Start");
		}

	}
	
	public virtual void Main() {
	}
	
}
