/*
 * Ends a level as a win when the parking count has passed 4 and Crack.FailGui is not set. It then
 * sets the static WINOK and one of LoadStage's static unlock flags, chosen by Menu1.levelgo. Start
 * clears WINOK on each load, because a static keeps its value across scene loads.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Win : MonoBehaviour {


	[NonSerialized]
	public static bool WINOK;

	public virtual void Start () {
		Win.WINOK = false;
	}

	/// <summary>
	/// The car has stayed in the bay once the parking count passes 4, the moment GoCoundown hides
	/// it. Unless the level has failed, that wins it and unlocks the level after the one being
	/// played.
	/// </summary>
	public virtual void Update () {
		// The condition is checked every frame, so while it holds, the same flag is written again
		// on each frame.
		if ((ParkCoundown.CoundownOk > 4) && !Crack.FailGui)
		{
			Win.WINOK = true;
			// Level n sets the flag of level n+1, so levelgo 36 sets level37go, which the
			// page-three test expects to make "?" show. A levelgo of 0 or above 36 sets no flag.
			if (Menu1.levelgo == 1) LoadStage.level2go = 1;
			if (Menu1.levelgo == 2) LoadStage.level3go = 1;
			if (Menu1.levelgo == 3) LoadStage.level4go = 1;
			if (Menu1.levelgo == 4) LoadStage.level5go = 1;
			if (Menu1.levelgo == 5) LoadStage.level6go = 1;
			if (Menu1.levelgo == 6) LoadStage.level7go = 1;
			if (Menu1.levelgo == 7) LoadStage.level8go = 1;
			if (Menu1.levelgo == 8) LoadStage.level9go = 1;
			if (Menu1.levelgo == 9) LoadStage.level10go = 1;
			if (Menu1.levelgo == 10) LoadStage.level11go = 1;
			if (Menu1.levelgo == 11) LoadStage.level12go = 1;
			if (Menu1.levelgo == 12) LoadStage.level13go = 1;
			if (Menu1.levelgo == 13) LoadStage.level14go = 1;
			if (Menu1.levelgo == 14) LoadStage.level15go = 1;
			if (Menu1.levelgo == 15) LoadStage.level16go = 1;
			if (Menu1.levelgo == 16) LoadStage.level17go = 1;
			if (Menu1.levelgo == 17) LoadStage.level18go = 1;
			if (Menu1.levelgo == 18) LoadStage.level19go = 1;
			if (Menu1.levelgo == 19) LoadStage.level20go = 1;
			if (Menu1.levelgo == 20) LoadStage.level21go = 1;
			if (Menu1.levelgo == 21) LoadStage.level22go = 1;
			if (Menu1.levelgo == 22) LoadStage.level23go = 1;
			if (Menu1.levelgo == 23) LoadStage.level24go = 1;
			if (Menu1.levelgo == 24) LoadStage.level25go = 1;
			if (Menu1.levelgo == 25) LoadStage.level26go = 1;
			if (Menu1.levelgo == 26) LoadStage.level27go = 1;
			if (Menu1.levelgo == 27) LoadStage.level28go = 1;
			if (Menu1.levelgo == 28) LoadStage.level29go = 1;
			if (Menu1.levelgo == 29) LoadStage.level30go = 1;
			if (Menu1.levelgo == 30) LoadStage.level31go = 1;
			if (Menu1.levelgo == 31) LoadStage.level32go = 1;
			if (Menu1.levelgo == 32) LoadStage.level33go = 1;
			if (Menu1.levelgo == 33) LoadStage.level34go = 1;
			if (Menu1.levelgo == 34) LoadStage.level35go = 1;
			if (Menu1.levelgo == 35) LoadStage.level36go = 1;
			if (Menu1.levelgo == 36) LoadStage.level37go = 1;
		}
	}
	
	public virtual void Main () {
	}
	
}
