// Stands in for the game's Unity scenes: builds each scene that the scripts load by name from the
// scripts of src/, with the values Unity's inspector would hold and blank named placeholders for
// art, skins and sounds. The player and the tests both load the scenes from here.
using System;
using UnityEngine;

public static class Scenes {
	/// <summary>
	/// All 36 level scenes, Level1 to Level36, share one builder, so the levels differ only by
	/// name. Win learns which level was won from Menu1.levelgo.
	/// </summary>
	public static void Register () {
		Scene("Start", Start);
		Scene("Menu1", Menu1);
		Scene("Menu2", Menu2);
		Scene("Menu3", Menu3);
		Scene("preload", Preload);
		Scene("MoreGame", MoreGame);
		for (int level = 1; level <= 36; level++) Scene("Level" + level, Level);
	}

	// Every scene holds LoadStage, so the menus read the saved unlocks and a won level saves its own.
	static void Scene (string name, Action build) {
		// The lambda runs on every Engine.Load of the name, after Load has emptied its object
		// list, so each load starts from new objects. LoadStage is built first, so it is first in
		// the object list and gets each message before the scene's other scripts.
		Engine.Register(name, () => {
			Add<LoadStage>("LoadStage");
			build();
		});
	}

	/// <summary>
	/// Engine's output refers to assets only by name. For example, Named&lt;AudioClip&gt;("Beep")
	/// played on an AudioSource shows as "sound Beep".
	/// </summary>
	static T Named<T> (string name) where T : UnityEngine.Object, new() {
		return new T { name = name };
	}

	/// <summary>
	/// The new object joins Engine's object list with a Transform. Engine.Find and the player's
	/// commands look it up by this name.
	/// </summary>
	static T Add<T> (string name) where T : Component, new() {
		return new GameObject(name).AddComponent<T>();
	}

	// StartMenu places its buttons by centre and size in 800x480 units.
	static void Start () {
		StartMenu menu = Add<StartMenu>("StartMenu");
		menu.BackGround = Named<Texture>("Title");
		menu.StartSkin = Named<GUISkin>("Menu");
		menu.StartSkin2 = Named<GUISkin>("TruckKing");
		menu.StartSkin3 = Named<GUISkin>("KnifeBoss");
		menu.StartSkin4 = Named<GUISkin>("CarKing");
		menu.Button1Pos = new Vector2(400, 200);
		menu.Button1Size = new Vector2(200, 80);
		menu.Button4Pos = new Vector2(400, 300);
		menu.Button3Pos = new Vector2(400, 400);
		menu.Button2Size = new Vector2(200, 60);
		menu.ButtoncPos = new Vector2(100, 240);
		menu.ButtoncSize = new Vector2(120, 120);
		menu.Button5Pos = new Vector2(700, 180);
		menu.ButtonzPos = new Vector2(700, 340);
		menu.ButtonnewSize = new Vector2(120, 120);
	}

	static void Menu1 () {
		Menu1 menu = Add<Menu1>("Menu1");
		menu.BackGround = Named<Texture>("Page1");
		menu.StartSkin = Named<GUISkin>("Level");
		menu.StartSkin2 = Named<GUISkin>("Arrow");
		menu.StartSkin3 = Named<GUISkin>("Main");
	}

	static void Menu2 () {
		Menu2 menu = Add<Menu2>("Menu2");
		menu.BackGround = Named<Texture>("Page2");
		menu.StartSkin = Named<GUISkin>("Level");
		menu.StartSkin2 = Named<GUISkin>("Arrow");
		menu.StartSkin3 = Named<GUISkin>("Main");
	}

	static void Menu3 () {
		Menu3 menu = Add<Menu3>("Menu3");
		menu.BackGround = Named<Texture>("Page3");
		menu.StartSkin = Named<GUISkin>("Level");
		menu.StartSkin2 = Named<GUISkin>("Arrow");
		menu.StartSkin3 = Named<GUISkin>("Main");
	}

	static void Preload () {
		Peload preload = Add<Peload>("Peload");
		preload.BackGround = Named<Texture>("Loading");
		preload.PreLoadSkin = Named<GUISkin>("Loading");
	}

	// MoreGame places its buttons by centre as a fraction of the screen, and size in pixels.
	static void MoreGame () {
		MoreGame more = Add<MoreGame>("MoreGame");
		more.BackGround = Named<Texture>("MoreGames");
		more.StartSkin = Named<GUISkin>("Menu");
		more.StartSkin1 = Named<GUISkin>("Box");
		more.StartSkin2 = Named<GUISkin>("Crocodile");
		more.StartSkin3 = Named<GUISkin>("SmashFruit");
		more.StartSkin4 = Named<GUISkin>("BoxRandom");
		more.StartSkin5 = Named<GUISkin>("BallMaze");
		more.Button1Pos = new Vector2(0.2f, 0.3f);
		more.Button2Pos = new Vector2(0.5f, 0.3f);
		more.Button3Pos = new Vector2(0.8f, 0.3f);
		more.Button5Pos = new Vector2(0.35f, 0.65f);
		more.Button6Pos = new Vector2(0.65f, 0.65f);
		more.ButtonexPos = new Vector2(0.5f, 0.9f);
	}

	static void Level () {
		// The player's enter, exit and push commands find this object by the name "Car", so the
		// name must stay.
		GameObject car = Add<Rigidbody>("Car").gameObject;
		car.AddComponent<Collider>();
		car.AddComponent<Animation>();
		car.AddComponent<AudioSource>();
		// The particles sit on the car itself, so their Play is written as "particles Car".
		car.AddComponent<Crack>().myParticles = car.AddComponent<ParticleSystem>();
		car.AddComponent<StartCanGo>();
		car.AddComponent<CrackAn>().CollectSound = Named<AudioClip>("Crash");
		car.AddComponent<CarAnFast>();
		GUITexture brake = Add<GUITexture>("Brake");
		brake.texture = Named<Texture>("Brake");
		// A GUITexture's inset here is its whole screen rectangle from the top-left, 20..100
		// across and 380..460 down. A touch at 60,420 hits it, and one at 300,300 does not.
		brake.pixelInset = new Rect(20, 380, 80, 80);
		brake.gameObject.AddComponent<Muti>().other = car;
		car.AddComponent<JumpButtonHandler>().jumpButton = brake;
		// This is the only object given the tag "wall"; all the others keep "Untagged".
		Add<Collider>("Wall").gameObject.tag = "wall";
		// Engine passes each side of a trigger pair the other side's Collider. With one on each
		// corner, the car's scripts get a non-null Collider when it enters a corner.
		Add<ParkLd>("ParkLd").gameObject.AddComponent<Collider>();
		Add<ParkLup>("ParkLup").gameObject.AddComponent<Collider>();
		Add<ParkRd>("ParkRd").gameObject.AddComponent<Collider>();
		Add<ParkRup>("ParkRup").gameObject.AddComponent<Collider>();
		Add<ParkOK>("ParkOK");
		ParkCoundown count = Add<ParkCoundown>("Count");
		count.DiamondTexture = new Texture2D[7];
		// Element i is named "Count" + i, and that name is what Look prints, for example
		// "guitexture Count Count0".
		for (int i = 0; i < 7; i++) count.DiamondTexture[i] = Named<Texture2D>("Count" + i);
		// Its 100x100 rectangle at 350,190 is centred on the 800x480 screen at 400,240.
		count.gameObject.AddComponent<GUITexture>().pixelInset = new Rect(350, 190, 100, 100);
		Add<GoCoundown>("GoCoundown").Coun = count.gameObject;
		CounDownOver timer = Add<CounDownOver>("Timer");
		timer.CollectSound = Named<AudioClip>("TimeUp");
		// Look reports this GUIText as "text Timer", with its current text.
		timer.gameObject.AddComponent<GUIText>();
		timer.gameObject.AddComponent<AudioSource>();
		StartCoun ready = Add<StartCoun>("Ready");
		ready.countdown3 = Named<Texture2D>("Three");
		ready.countdown2 = Named<Texture2D>("Two");
		ready.countdown1 = Named<Texture2D>("One");
		ready.CollectSound = Named<AudioClip>("Beep");
		ready.CollectSound2 = Named<AudioClip>("Go");
		ready.Con = Named<GUISkin>("Count");
		// On an 800x480 screen the test finds this box at 300,140, which is 200x200 centred at
		// 400,240.
		ready.Button1Size = new Vector2(200, 200);
		ready.gameObject.AddComponent<AudioSource>();
		FailOk fail = Add<FailOk>("FailOk");
		fail.StartSkin = Named<GUISkin>("Fail");
		fail.StartSkin2 = Named<GUISkin>("TimeUp");
		// On a 1600x960 screen the test finds the TimeUp button at 700,92. That is 200x200 centred
		// at 800,192, which is 0.5 and 0.2 of the screen.
		fail.Button4Pos = new Vector2(0.5f, 0.2f);
		fail.gameObject.AddComponent<Animation>();
		BackBtn back = Add<BackBtn>("BackBtn");
		back.CanBack = Named<GUISkin>("Back");
		back.BackMenu = Named<GUISkin>("Dialog");
		CamChange cameras = Add<CamChange>("CamChange");
		cameras.StartSkin = Named<GUISkin>("Camera");
		cameras.camera1 = Add<Camera>("Camera1");
		cameras.camera2 = Add<Camera>("Camera2");
		cameras.camera3 = Add<Camera>("Camera3");
		cameras.camera4 = Add<Camera>("Camera4");
		// Only Camera1 gets OverCam, and the test sees its x angle turn while Camera2 stays at 0.
		cameras.camera1.gameObject.AddComponent<OverCam>();
		// Win is built last, so each frame it runs Update after every other script in the level.
		Add<Win>("Win");
	}
}
