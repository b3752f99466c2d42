/*
 * Acts as a loading screen: each OnGUI pass draws a background and, once the scene chosen by
 * Menu1.levelgo can be loaded, switches to it. Values 1 through 36 map to scenes Level1 through
 * Level36. Any other value loads nothing, and the screen stays up.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Peload : MonoBehaviour {

	public GameObject BearSound;
	public GUISkin PreLoadSkin;
	public Vector2 LabelPos = new Vector2(0.5f,0.5f);
	public Vector2 LabelSize = new Vector2(300f,800f);
	private int Percent;
	public Vector2 ButtonPos = new Vector2(0.5f,0.5f);
	public Vector2 ButtonSize = new Vector2(100f,40f);
	public Texture BackGround;

	public virtual void Awake () {
	}
	
	/// <summary>
	/// OnGUI runs at least once per frame, so a scene that is not yet loadable is simply retried on
	/// a later pass, which turns this method into a polling wait.
	/// </summary>
	public virtual void OnGUI () {
		GUI.skin = PreLoadSkin;
		// The background is drawn at the screen's pixel size with no scaling, so it covers the
		// whole screen.
		GUI.DrawTexture(new Rect(0f,0f,Screen.width,Screen.height),BackGround);
		// CanStreamedLevelBeLoaded guards the load: for a streamed build it stays false until that
		// scene's data has arrived, and the load is skipped for this pass.
		if ((((Menu1.levelgo == 1) && Application.CanStreamedLevelBeLoaded("Level1"))))
		{
			// For example, levelgo 1 with Level1 available loads it, while levelgo 1 with Level1
			// not yet available does nothing until a later pass.
			Application.LoadLevel("Level1");
		}
		// The checks are separate ifs rather than else-ifs, but since levelgo holds a single
		// value, at most one condition can match per pass.
		if ((((Menu1.levelgo == 2) && Application.CanStreamedLevelBeLoaded("Level2"))))
		{
			Application.LoadLevel("Level2");
		}
		if ((((Menu1.levelgo == 3) && Application.CanStreamedLevelBeLoaded("Level3"))))
		{
			Application.LoadLevel("Level3");
		}
		if ((((Menu1.levelgo == 4) && Application.CanStreamedLevelBeLoaded("Level4"))))
		{
			Application.LoadLevel("Level4");
		}
		if ((((Menu1.levelgo == 5) && Application.CanStreamedLevelBeLoaded("Level5"))))
		{
			Application.LoadLevel("Level5");
		}
		if ((((Menu1.levelgo == 6) && Application.CanStreamedLevelBeLoaded("Level6"))))
		{
			Application.LoadLevel("Level6");
		}
		if ((((Menu1.levelgo == 7) && Application.CanStreamedLevelBeLoaded("Level7"))))
		{
			Application.LoadLevel("Level7");
		}
		if ((((Menu1.levelgo == 8) && Application.CanStreamedLevelBeLoaded("Level8"))))
		{
			Application.LoadLevel("Level8");
		}
		if ((((Menu1.levelgo == 9) && Application.CanStreamedLevelBeLoaded("Level9"))))
		{
			Application.LoadLevel("Level9");
		}
		// Two-digit values follow the same rule: levelgo 10 needs a scene named exactly Level10.
		if ((((Menu1.levelgo == 10) && Application.CanStreamedLevelBeLoaded("Level10"))))
		{
			Application.LoadLevel("Level10");
		}
		if ((((Menu1.levelgo == 11) && Application.CanStreamedLevelBeLoaded("Level11"))))
		{
			Application.LoadLevel("Level11");
		}
		if ((((Menu1.levelgo == 12) && Application.CanStreamedLevelBeLoaded("Level12"))))
		{
			Application.LoadLevel("Level12");
		}
		if ((((Menu1.levelgo == 13) && Application.CanStreamedLevelBeLoaded("Level13"))))
		{
			Application.LoadLevel("Level13");
		}
		if ((((Menu1.levelgo == 14) && Application.CanStreamedLevelBeLoaded("Level14"))))
		{
			Application.LoadLevel("Level14");
		}
		if ((((Menu1.levelgo == 15) && Application.CanStreamedLevelBeLoaded("Level15"))))
		{
			Application.LoadLevel("Level15");
		}
		if ((((Menu1.levelgo == 16) && Application.CanStreamedLevelBeLoaded("Level16"))))
		{
			Application.LoadLevel("Level16");
		}
		if ((((Menu1.levelgo == 17) && Application.CanStreamedLevelBeLoaded("Level17"))))
		{
			Application.LoadLevel("Level17");
		}
		if ((((Menu1.levelgo == 18) && Application.CanStreamedLevelBeLoaded("Level18"))))
		{
			Application.LoadLevel("Level18");
		}
		if ((((Menu1.levelgo == 19) && Application.CanStreamedLevelBeLoaded("Level19"))))
		{
			Application.LoadLevel("Level19");
		}
		// Scene names are matched as text, so each LevelN must exist in the build under that exact
		// name for its branch ever to fire.
		if ((((Menu1.levelgo == 20) && Application.CanStreamedLevelBeLoaded("Level20"))))
		{
			Application.LoadLevel("Level20");
		}
		if ((((Menu1.levelgo == 21) && Application.CanStreamedLevelBeLoaded("Level21"))))
		{
			Application.LoadLevel("Level21");
		}
		if ((((Menu1.levelgo == 22) && Application.CanStreamedLevelBeLoaded("Level22"))))
		{
			Application.LoadLevel("Level22");
		}
		if ((((Menu1.levelgo == 23) && Application.CanStreamedLevelBeLoaded("Level23"))))
		{
			Application.LoadLevel("Level23");
		}
		if ((((Menu1.levelgo == 24) && Application.CanStreamedLevelBeLoaded("Level24"))))
		{
			Application.LoadLevel("Level24");
		}
		if ((((Menu1.levelgo == 25) && Application.CanStreamedLevelBeLoaded("Level25"))))
		{
			Application.LoadLevel("Level25");
		}
		if ((((Menu1.levelgo == 26) && Application.CanStreamedLevelBeLoaded("Level26"))))
		{
			Application.LoadLevel("Level26");
		}
		if ((((Menu1.levelgo == 27) && Application.CanStreamedLevelBeLoaded("Level27"))))
		{
			Application.LoadLevel("Level27");
		}
		if ((((Menu1.levelgo == 28) && Application.CanStreamedLevelBeLoaded("Level28"))))
		{
			Application.LoadLevel("Level28");
		}
		if ((((Menu1.levelgo == 29) && Application.CanStreamedLevelBeLoaded("Level29"))))
		{
			Application.LoadLevel("Level29");
		}
		// Because OnGUI can run several times in one frame, the same load may be requested more
		// than once before the scene changes.
		if ((((Menu1.levelgo == 30) && Application.CanStreamedLevelBeLoaded("Level30"))))
		{
			Application.LoadLevel("Level30");
		}
		if ((((Menu1.levelgo == 31) && Application.CanStreamedLevelBeLoaded("Level31"))))
		{
			Application.LoadLevel("Level31");
		}
		if ((((Menu1.levelgo == 32) && Application.CanStreamedLevelBeLoaded("Level32"))))
		{
			Application.LoadLevel("Level32");
		}
		if ((((Menu1.levelgo == 33) && Application.CanStreamedLevelBeLoaded("Level33"))))
		{
			Application.LoadLevel("Level33");
		}
		if ((((Menu1.levelgo == 34) && Application.CanStreamedLevelBeLoaded("Level34"))))
		{
			Application.LoadLevel("Level34");
		}
		if ((((Menu1.levelgo == 35) && Application.CanStreamedLevelBeLoaded("Level35"))))
		{
			Application.LoadLevel("Level35");
		}
		// This is the last mapped value; levelgo 0, a negative value, or anything above 36 matches
		// no branch.
		if ((((Menu1.levelgo == 36) && Application.CanStreamedLevelBeLoaded("Level36"))))
		{
			Application.LoadLevel("Level36");
		}
	}
	
	public virtual void Main () {
	}
	
}
