// The host's part of the scenes: the objects and inspector links that the scripts expect, built by
// name; art and sound are blank named placeholders.
using AirpushSDK;
using UnityEngine;
using UnityEngine.UI;

public static class Scenes
{
	/// <summary>
	/// Application.LoadLevel(int) indexes this order, so index 4 gives "Level_1"; an index past the
	/// end gives "#" plus the number, which Build matches with no case, leaving an empty scene.
	/// </summary>
	public static readonly string[] buildList = { "Loading", "Main_seen_bike", "Levels_Seen_bike", "Level_One_Bike",
		"Level_1", "Level_2", "Level_3", "Level_4", "Level_5", "adScene", "DemoAd", "test" };

	/// <summary>
	/// A new GameObject adds itself to Engine.objects, so everything built here joins the scene
	/// that Switch has just cleared.
	/// </summary>
	static T Add<T>(string name) where T : Component, new() { return new GameObject(name).AddComponent<T>(); }
	/// <summary>
	/// The name is all an asset holds; Show and the audio calls print it.
	/// </summary>
	static T Art<T>(string name) where T : Object, new() { return new T { name = name }; }

	static GameObject Picture(string name, string sprite)
	{
		Image image = Add<Image>(name);
		image.sprite = Art<Sprite>(sprite);
		return image.gameObject;
	}

	/// <summary>
	/// Each scene that uses it gets its own copy, because a switch clears all objects; the music
	/// plays from a separate object named Music_Source.
	/// </summary>
	static My_Game_Sound Sound()
	{
		My_Game_Sound sound = Add<My_Game_Sound>("My_Game_Sound");
		sound.Bg_Music = Art<AudioClip>("Bg_Music");
		sound.Button_sound = Art<AudioClip>("Button_sound");
		sound.source = Add<AudioSource>("Music_Source");
		sound.source.clip = sound.Bg_Music;
		return sound;
	}

	public static void Build(string name)
	{
		switch (name) {
		case "Loading":
			Add<AudioOnStartup>("AudioOnStartup");
			Add<Loading>("Loading");
			Add<adsShow>("adsShow");
			break;
		case "Main_seen_bike":
			Updated_Main_menu menu = Add<Updated_Main_menu>("Updated_Main_menu");
			menu.Main_menu_Bg = Picture("Main_menu_Bg", "menu_bg");
			menu.Buttn_Img = new[] { Picture("Play", "play"), Picture("Setting", "setting"), Picture("Music", "music_on"),
				Picture("Sound", "sound_on"), Picture("More", "more"), Picture("Exit", "exit") };
			menu.musicOnSprite = Art<Sprite>("music_on");
			menu.musicOffSprite = Art<Sprite>("music_off");
			menu.SoundOnSprite = Art<Sprite>("sound_on");
			menu.SounOffSprite = Art<Sprite>("sound_off");
			menu.MainCanvas = new GameObject("MainCanvas");
			menu.MoreCanvas = new GameObject("MoreCanvas");
			menu.SettingCanvas = new GameObject("SettingCanvas");
			menu.tryOurGameCanvas = new GameObject("tryOurGameCanvas");
			menu.sound = Sound();
			Add<MediationADS>("MediationADS");
			break;
		case "Levels_Seen_bike":
			Levels_Update_s levels = Add<Levels_Update_s>("Levels_Update_s");
			levels.Sound = Sound();
			levels.levelbtns = new GameObject[5];
			// Stage1 to Stage5 use sprites stage1 to stage5.
			for (int i = 0; i < 5; i++) levels.levelbtns[i] = Picture("Stage" + (i + 1), "stage" + (i + 1));
			levels.Locked_Levels_Img = new GameObject[4];
			// Only four locks, named Lock2 to Lock5 (i = 0 gives Lock2), so Stage1 has none.
			for (int i = 0; i < 4; i++) levels.Locked_Levels_Img[i] = Picture("Lock" + (i + 2), "lock");
			break;
		case "Level_One_Bike":
			Add<Level1_script>("Level1_script").Sounds = Sound();
			break;
		case "Level_1": case "Level_2": case "Level_3": case "Level_4": case "Level_5":
			// The host's velocity command and the tests find the bike by the name Motorcycle; the
			// Rigidbody is put on the same object because MotorControl reads it with GetComponent.
			MotorGUI gui = Add<MotorGUI>("Motorcycle");
			gui.arrow = Art<Texture2D>("arrow");
			gui.tachoMeter = Art<Texture2D>("tachoMeter");
			gui.GUISkin = Art<GUISkin>("skin");
			gui.gameObject.AddComponent<MotorControl>();
			gui.gameObject.AddComponent<Rigidbody>();
			// The host's enter command finds the collider by its object name, Body.
			Add<Collider>("Body");
			Add<Finish_Line>("Finish_Line").gameObject.AddComponent<Collider>();
			RearLookAt rear = Add<RearLookAt>("RearCamera");
			rear.target = gui.transform;
			// The camera sits 2 up and 6 behind the origin.
			rear.transform.localPosition = new Vector3(0, 2, -6);
			Add<Jump>("Jump");
			Nitro nitro = Add<Nitro>("Nitro");
			nitro.btn_Texture = new[] { Art<Texture2D>("nitro"), Art<Texture2D>("nitro_pressed") };
			nitro.btn_GUITexture = nitro.gameObject.AddComponent<GUITexture>();
			nitro.btn_GUITexture.texture = nitro.btn_Texture[0];
			// On the default 1280 × 720 screen this spans x 1100 to 1228 and y 540 to 668.
			nitro.btn_GUITexture.pixelInset = new Rect(1100, 540, 128, 128);
			SoundBG music = Add<SoundBG>("SoundBG");
			music.Bg_Music = Art<AudioClip>("race_music");
			music.AlwasyPalyMusic = music.gameObject.AddComponent<AudioSource>();
			break;
		case "adScene":
			// The CallAdManager lives on its own object, linked through myObj.
			Add<ads>("ads").gameObject.AddComponent<experianceAds>().myObj = Add<CallAdManager>("CallAdManager");
			break;
		case "DemoAd":
			CallAdManager ad = Add<CallAdManager>("Ad");
			DemoAdShow demo = Add<DemoAdShow>("DemoAdShow");
			demo.m_adManager = ad;
			// The listener goes on the same object as the ad manager, because call_ShowCachedAd
			// finds it with GetComponent on that object.
			demo.m_AdListener = ad.gameObject.AddComponent<AdListenerManager>();
			break;
		}
	}
}
