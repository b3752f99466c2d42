/*
 * Keeps one static unlock flag per level from 2 to 37 and mirrors them to PlayerPrefs every frame.
 * Update first saves each flag that currently equals 1 under a key spelled like the field. It then
 * reloads every flag from its key with a default of 0, so a flag that reaches 1 anywhere in the
 * program is stored before the reload can overwrite it. The menu scripts read these statics to
 * decide which level buttons to draw, so they see saved progress only after some LoadStage Update
 * has run in the process.
 */
using UnityEngine;

[System.Serializable]
public class
LoadStage : MonoBehaviour {
	/// <summary>
	/// Static flags start at 0 in a fresh process, and only the value 1 counts as unlocked, both
	/// here and in the menus' button checks.
	/// </summary>
	public static int level2go;
	public static int level3go;
	public static int level4go;
	public static int level5go;
	public static int level6go;
	public static int level7go;
	public static int level8go;
	public static int level9go;
	public static int level10go;
	public static int level11go;
	public static int level12go;
	public static int level13go;
	public static int level14go;
	public static int level15go;
	public static int level16go;
	public static int level17go;
	public static int level18go;
	public static int level19go;
	public static int level20go;
	public static int level21go;
	public static int level22go;
	public static int level23go;
	public static int level24go;
	public static int level25go;
	public static int level26go;
	public static int level27go;
	public static int level28go;
	public static int level29go;
	public static int level30go;
	public static int level31go;
	public static int level32go;
	public static int level33go;
	public static int level34go;
	public static int level35go;
	public static int level36go;
	public static int level37go;
	
	
	/// <summary>
	/// Runs every frame while a LoadStage is active. The save pass must come before the load pass,
	/// because the load pass replaces each static with its stored value.
	/// </summary>
	void Update(){
		// Only a flag equal to 1 is written, so this code never sets a stored key back to 0.
		// Example: other code sets level5go to 1, this line stores level5go=1, and the reload
		// below reads 1 back, so the level stays unlocked across restarts.
		if (level2go ==1) PlayerPrefs.SetInt("level2go",level2go);	
		if (level3go ==1) PlayerPrefs.SetInt("level3go",level3go);	
		if (level4go ==1) PlayerPrefs.SetInt("level4go",level4go);
		if (level5go ==1) PlayerPrefs.SetInt("level5go",level5go);	
		if (level6go ==1) PlayerPrefs.SetInt("level6go",level6go);
		if (level7go ==1) PlayerPrefs.SetInt("level7go",level7go);	
		if (level8go ==1) PlayerPrefs.SetInt("level8go",level8go);	
		if (level9go ==1) PlayerPrefs.SetInt("level9go",level9go);
		if (level10go ==1) PlayerPrefs.SetInt("level10go",level10go);	
		if (level11go ==1) PlayerPrefs.SetInt("level11go",level11go);	
		if (level12go ==1) PlayerPrefs.SetInt("level12go",level12go);	
		if (level13go ==1) PlayerPrefs.SetInt("level13go",level13go);	
		if (level14go ==1) PlayerPrefs.SetInt("level14go",level14go);
		if (level15go ==1) PlayerPrefs.SetInt("level15go",level15go);	
		if (level16go ==1) PlayerPrefs.SetInt("level16go",level16go);	
		if (level17go ==1) PlayerPrefs.SetInt("level17go",level17go);
		if (level18go ==1) PlayerPrefs.SetInt("level18go",level18go);	
		if (level19go ==1) PlayerPrefs.SetInt("level19go",level19go);	
		if (level20go ==1) PlayerPrefs.SetInt("level20go",level20go);	
		if (level21go ==1) PlayerPrefs.SetInt("level21go",level21go);
		if (level22go ==1) PlayerPrefs.SetInt("level22go",level22go);
		if (level23go ==1) PlayerPrefs.SetInt("level23go",level23go);
		if (level24go ==1) PlayerPrefs.SetInt("level24go",level24go);
		if (level25go ==1) PlayerPrefs.SetInt("level25go",level25go);
		if (level26go ==1) PlayerPrefs.SetInt("level26go",level26go);
		if (level27go ==1) PlayerPrefs.SetInt("level27go",level27go);
		if (level28go ==1) PlayerPrefs.SetInt("level28go",level28go);
		if (level29go ==1) PlayerPrefs.SetInt("level29go",level29go);
		if (level30go ==1) PlayerPrefs.SetInt("level30go",level30go);
		if (level31go ==1) PlayerPrefs.SetInt("level31go",level31go);
		if (level32go ==1) PlayerPrefs.SetInt("level32go",level32go);
		if (level33go ==1) PlayerPrefs.SetInt("level33go",level33go);
		if (level34go ==1) PlayerPrefs.SetInt("level34go",level34go);
		if (level35go ==1) PlayerPrefs.SetInt("level35go",level35go);
		if (level36go ==1) PlayerPrefs.SetInt("level36go",level36go);
		if (level37go==1) PlayerPrefs.SetInt("level37go",level37go);
		
		// Reload pass: a key that was never saved yields 0. Stored 1s are reloaded every frame, so
		// once a key holds 1, setting its flag to 0 or 2 in code is undone here. A flag set to 2
		// with no saved key reverts to 0.
		LoadStage.level2go = PlayerPrefs.GetInt("level2go",0);
		LoadStage.level3go = PlayerPrefs.GetInt("level3go",0);
		LoadStage.level4go = PlayerPrefs.GetInt("level4go",0);
		LoadStage.level5go = PlayerPrefs.GetInt("level5go",0);
		LoadStage.level6go = PlayerPrefs.GetInt("level6go",0);
		LoadStage.level7go = PlayerPrefs.GetInt("level7go",0);
		LoadStage.level8go = PlayerPrefs.GetInt("level8go",0);
		LoadStage.level9go = PlayerPrefs.GetInt("level9go",0);
		LoadStage.level10go = PlayerPrefs.GetInt("level10go",0);
		LoadStage.level11go = PlayerPrefs.GetInt("level11go",0);
		LoadStage.level12go = PlayerPrefs.GetInt("level12go",0);
		LoadStage.level13go = PlayerPrefs.GetInt("level13go",0);
		LoadStage.level14go = PlayerPrefs.GetInt("level14go",0);
		LoadStage.level15go = PlayerPrefs.GetInt("level15go",0);
		LoadStage.level16go = PlayerPrefs.GetInt("level16go",0);
		LoadStage.level17go = PlayerPrefs.GetInt("level17go",0);
		LoadStage.level18go = PlayerPrefs.GetInt("level18go",0);
		LoadStage.level19go = PlayerPrefs.GetInt("level19go",0);
		LoadStage.level20go = PlayerPrefs.GetInt("level20go",0);
		LoadStage.level21go = PlayerPrefs.GetInt("level21go",0);
		LoadStage.level22go = PlayerPrefs.GetInt("level22go",0);
		LoadStage.level23go = PlayerPrefs.GetInt("level23go",0);
		LoadStage.level24go = PlayerPrefs.GetInt("level24go",0);
		LoadStage.level25go = PlayerPrefs.GetInt("level25go",0);
		LoadStage.level26go = PlayerPrefs.GetInt("level26go",0);
		LoadStage.level27go = PlayerPrefs.GetInt("level27go",0);
		LoadStage.level28go = PlayerPrefs.GetInt("level28go",0);
		LoadStage.level29go = PlayerPrefs.GetInt("level29go",0);
		LoadStage.level30go = PlayerPrefs.GetInt("level30go",0);
		LoadStage.level31go = PlayerPrefs.GetInt("level31go",0);
		LoadStage.level32go = PlayerPrefs.GetInt("level32go",0);
		LoadStage.level33go = PlayerPrefs.GetInt("level33go",0);
		LoadStage.level34go = PlayerPrefs.GetInt("level34go",0);
		LoadStage.level35go = PlayerPrefs.GetInt("level35go",0);
		LoadStage.level36go = PlayerPrefs.GetInt("level36go",0);
		// Adding a level needs a new static plus matching save and load lines that use the same
		// key name.
		LoadStage.level37go = PlayerPrefs.GetInt("level37go",0);
	}
	
}
