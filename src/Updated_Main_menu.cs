 /*
  * Runs the main menu, showing one of four canvases at a time and tracking which one is up in
  * check. Start restores the music and sound button sprites and playback from the B_Music and
  * B_Sound PlayerPrefs keys. Each button handler first plays the click sound when B_Sound is 1,
  * then switches canvases, opens a link or toggles a setting. Escape flips between the main canvas
  * and tryOurGameCanvas, or returns to the main canvas from the others.
  */
 using UnityEngine;
using UnityEngine.UI;

public class Updated_Main_menu : MonoBehaviour {
	
	public GameObject Main_menu_Bg;
	    public GameObject[] Buttn_Img;
	public Sprite musicOnSprite;
	public Sprite musicOffSprite;
	public Sprite SoundOnSprite;
	public Sprite SounOffSprite;
    
	/// <summary>
	/// Being static, this flag survives scene reloads, so Play_Game shows the interstitial at most
	/// once per run of the app.
	/// </summary>
	public static bool showInterstitial = true;
	
	public GameObject MainCanvas;
	public GameObject MoreCanvas;
	public GameObject SettingCanvas;
    public GameObject tryOurGameCanvas;
	
	public My_Game_Sound sound;
	
	public int check;// 2 Main Canves 3=TryOurGame Canves 4= others
	
	
	void Start () 
	{
	
		// GetInt returns 0 when the key was never set, so ads are allowed by default.
		if (PlayerPrefs.GetInt("Can_Show_Ads") == 0) 
		{
			AdsManager.SharedObject().ShowBanner ();
		}
		MainCanvas.SetActive(true);
		
		// check starts at 2 because the main canvas is the one showing.
		check=2;
		MoreCanvas.SetActive(false);
		SettingCanvas.SetActive(false);
		tryOurGameCanvas.SetActive(false);
		
		
		///// Mannage the buttons of Sound and Music////
		
		
		if(PlayerPrefs.GetInt("B_Music")==1)
		{
		// Index 2 of Buttn_Img is the music button and index 3 is the sound button, so the array
		// needs at least four entries.
		Buttn_Img[2].GetComponent<Image>().sprite = musicOnSprite;
		sound.Set_BG_music();
		}
		else
		{
		Buttn_Img[2].GetComponent<Image>().sprite = musicOffSprite;
		sound.Music_bg_Off();
		}
		
		if(PlayerPrefs.GetInt("B_Sound")==1)
		{
		Buttn_Img[3].GetComponent<Image>().sprite = SoundOnSprite;
		sound.Set_BG_Sound();
		}
		else
		{
		Buttn_Img[3].GetComponent<Image>().sprite = SounOffSprite;
		sound.Sound_Off();
		}
	

	Main_menu_Bg.SetActive(true);
	for(int a=0;a<Buttn_Img.Length;a++)
	{
	Buttn_Img[a].SetActive(true);
	}
	// After two seconds, Invoke calls Buton_PoP_up by name, which sets every button in Buttn_Img
	// active again.
	Invoke("Buton_PoP_up",2);

	}
	
	
	
	 public void Buton_PoP_up()
	{
	for(int a=0;a<Buttn_Img.Length;a++)
	{
	Buttn_Img[a].SetActive(true);
	}
	
	}
	

	public void Play_Game()
	{
		// Ads must be allowed and no interstitial may have been shown this run; the flag is
		// cleared before the ad is requested.
		if (PlayerPrefs.GetInt("Can_Show_Ads") == 0 && showInterstitial) 
		{
			showInterstitial=false;
			AdsManager.SharedObject ().ShowAdmobInterstitial ();
		}
		
		print("Canvs_Goto Level:");
		 
	// The level is loaded by scene name, so this scene must be in the build settings.
	Application.LoadLevel("Levels_Seen_bike");  

	}
	
	
		/// <summary>
		/// This toggles music: a stored B_Music of 1 becomes 0 with the off sprite and stopped
		/// playback, and any other value becomes 1 with the on sprite and playing music.
		/// </summary>
		public void Music_bg__Paly()
	{
	if(PlayerPrefs.GetInt("B_Sound")==1)
		{
		sound.Set_BG_Sound();
		}
	if(PlayerPrefs.GetInt("B_Music")==1)
	{
	Buttn_Img[2].GetComponent<Image>().sprite = musicOffSprite;
	sound.Music_bg_Off();
print("Music off");
	print("Button Function");
	PlayerPrefs.SetInt("B_Music",0);
	
	}
	else
	{
	  Buttn_Img[2].GetComponent<Image>().sprite = musicOnSprite;
	 sound.Set_BG_music();
	print("Music Paly");
	
	PlayerPrefs.SetInt("B_Music",1);
	} 
	}
		
	public void Sound_paly()
	{
	
	// This toggles sound the same way and copies the new value into the Race key, so both keys end
	// up 0 or both 1.
	if(PlayerPrefs.GetInt("B_Sound")==1 )
	{
	Buttn_Img[3].GetComponent<Image>().sprite = SounOffSprite;
	sound.Sound_Off();
	print("sound off");
	PlayerPrefs.SetInt("B_Sound",0);
	PlayerPrefs.SetInt("Race",0);
	}
	else
	{  
		// The key is set to 1 before Set_BG_Sound runs, so turning sound on plays the click
		// itself.
		PlayerPrefs.SetInt("B_Sound",1);
		PlayerPrefs.SetInt("Race",1);
	
	  Buttn_Img[3].GetComponent<Image>().sprite = SoundOnSprite;
	  sound.Set_BG_Sound();
	print("sound Paly");
	
	 
	} 
	}
	/// <summary>
	/// Shows only the settings canvas; check becomes 4, so Escape leads back to the main canvas.
	/// </summary>
	public void Setting_Funrction()
	{
	if(PlayerPrefs.GetInt("B_Sound")==1)
		{
		sound.Set_BG_Sound();
		}
	
	check=4;
	MainCanvas.SetActive(false);
	MoreCanvas.SetActive(false);
	tryOurGameCanvas.SetActive(false);
	SettingCanvas.SetActive(true);
	}
	
	/// <summary>
	/// This opens no link; it only switches to MoreCanvas with check set to 4.
	/// </summary>
	public void GotoPlayStore()
	{
	
	if(PlayerPrefs.GetInt("B_Sound")==1)
		{
		sound.Set_BG_Sound();
		}
	
	check=4;
	MainCanvas.SetActive(false);
	tryOurGameCanvas.SetActive(false);
	
	SettingCanvas.SetActive(false);
	MoreCanvas.SetActive(true);
	}
	
	
	public void GotoURlLink()
	{
	if(PlayerPrefs.GetInt("B_Sound")==1)
		{
		sound.Set_BG_Sound();
		}
	  Application.OpenURL("https://play.google.com/store/apps/dev?id=DEVELOPER_ID");
	}
	
		public void Share_Funtion()
	{
	if(PlayerPrefs.GetInt("B_Sound")==1)
		{
		sound.Set_BG_Sound();
		}
		SocialNetworks.ShareURL ("Xtrem Motorbike Racer ", "https://play.google.com/store/apps/details?id=com.plunger.jack.sewers");
	}
	/// <summary>
	/// Returns to the main canvas from any other canvas and resets check to 2.
	/// </summary>
	public void cenclefunction()
	{
	check=2;
	if(PlayerPrefs.GetInt("B_Sound")==1)
		{
		sound.Set_BG_Sound();
		}
	
	///Setting cencel......
	tryOurGameCanvas.SetActive(false);
	SettingCanvas.SetActive(false);
	MoreCanvas.SetActive(false);	
	MainCanvas.SetActive(true);
	

	}
	
	
	public void Exit_Function()
	{
	if(PlayerPrefs.GetInt("B_Sound")==1)
		{
		sound.Set_BG_Sound();
		}
	 Application.Quit();
	
	}
	
	
	public void Snipper()
	{
	
	if(PlayerPrefs.GetInt("B_Sound")==1)
		{
		sound.Set_BG_Sound();
		}
		
	
	 Application.OpenURL("https://play.google.com/store/apps/details?id=com.us.commando.shooting.fight");
	}
	public void Rolercoster()
	{
	if(PlayerPrefs.GetInt("B_Sound")==1)
		{
		sound.Set_BG_Sound();
		}
	 Application.OpenURL("https://play.google.com/store/apps/details?id=com.roller.coaster.supercraft");
	}
	
	
	void Update()
	{
		  
		// From the main canvas (check 2), Escape opens tryOurGameCanvas and sets check to 3. From
		// any other value, including 3 and 4, it restores the main canvas.
		if(Input.GetKeyDown(KeyCode.Escape))
		{
		if(PlayerPrefs.GetInt("B_Sound")==1)
		{
		sound.Set_BG_Sound();
		}   
		    if(check==2)
			{
			MainCanvas.SetActive(false);
			MoreCanvas.SetActive(false);
			SettingCanvas.SetActive(false);
			tryOurGameCanvas.SetActive(true);
			check=3;
			  
			}
			else
			{
			MainCanvas.SetActive(true);
			
			check=2;
			MoreCanvas.SetActive(false);
			SettingCanvas.SetActive(false);
			tryOurGameCanvas.SetActive(false);
			
			}
		}
		
		
	}
}
