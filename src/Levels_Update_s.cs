/*
 * Runs a two-page level select screen: buttons at indices 0 to 2 make up the first page and those
 * above 2 the second, and each lock image is hidden once its PlayerPrefs flag "LevelN" is 1. Each
 * level button method checks the previous level's flag and plays the background sound when
 * "B_Sound" is 1. It then stores the level number under "Level" and "currentLevelToLoad" and loads
 * "Level_One_Bike". Level1_script reads "currentLevelToLoad" to choose which Level_N scene to
 * load. Escape returns to "Main_seen_bike".
 */
using UnityEngine;
using UnityEngine.UI;

public class Levels_Update_s : MonoBehaviour
{
    public My_Game_Sound Sound;
	/// <summary>
	/// Lock overlays are indexed by level minus two: entry 0 is hidden when "Level1" is 1, which is
	/// also the flag that unlocks Level_Tow.
	/// </summary>
	public GameObject[] Locked_Levels_Img;
	public GameObject[] levelbtns;
	public bool back_check = true;

	void Awake()
	{

	}

	void Start ()
	{
		// Back_Levels lays out the first page before LevelPrefebs runs, and LevelPrefebs only
		// hides overlays, so an unlocked level never shows a lock here.
		Back_Levels ();
		LevelPrefebs ();
	}

	public void Back_Levels()
	{
		for (int i = 0; i < levelbtns.Length; i++)
		{
			// Indices above 2 belong to the second page; with five buttons, 0 to 2 are shown and 3
			// and 4 are hidden along with their overlays.
			if (i>2)
			{
				levelbtns[i].SetActive(false);
				Locked_Levels_Img[2].SetActive(false);
				Locked_Levels_Img[3].SetActive(false);
			}
			else
			{
				levelbtns[i].SetActive(true);
				// GetInt returns 0 for a missing key, so a level stays locked until its flag is
				// written as 1.
				if (PlayerPrefs.GetInt("Level1") == 1)
				{
					Locked_Levels_Img[0].SetActive(false);
				}
				else
				{
					Locked_Levels_Img[0].SetActive(true);
				}
				if (PlayerPrefs.GetInt("Level2") == 1)
				{
					Locked_Levels_Img[1].SetActive(false);
				}
				else
				{
					Locked_Levels_Img[1].SetActive(true);
				}
			}
		}
	}

	public void Level_One()
	{
		// Level one has no unlock check.
		PlayerPrefs.SetInt ("Level",1);
        if (PlayerPrefs.GetInt("B_Sound") == 1) {
            Sound.Set_BG_Sound();
        }
		PlayerPrefs.SetInt ("Level",1);
		PlayerPrefs.SetInt ("currentLevelToLoad", 1);
		Application.LoadLevel("Level_One_Bike");
	}

	public void Level_Tow()
	{
        // Does nothing unless the previous level's flag is 1, so pressing a locked button has no
        // effect.
        if (PlayerPrefs.GetInt("Level1") == 1)
        {
            if (PlayerPrefs.GetInt("B_Sound") == 1) {
                Sound.Set_BG_Sound();
            }
            PlayerPrefs.SetInt("Level", 2);
            PlayerPrefs.SetInt("currentLevelToLoad", 2);
            Application.LoadLevel("Level_One_Bike");
        }
	}

	public void Level_three()
	{
        if (PlayerPrefs.GetInt("Level2") == 1)
        {
            if (PlayerPrefs.GetInt("B_Sound") == 1) {
                Sound.Set_BG_Sound();
            }
            PlayerPrefs.SetInt("Level", 3);
            PlayerPrefs.SetInt("currentLevelToLoad", 3);
            Application.LoadLevel("Level_One_Bike");
        }
	}

	public void Level_four()
	{
        if (PlayerPrefs.GetInt("Level3") == 1)
        {
            if (PlayerPrefs.GetInt("B_Sound") == 1) {
                Sound.Set_BG_Sound();
            }
            PlayerPrefs.SetInt("Level", 4);
            PlayerPrefs.SetInt("currentLevelToLoad", 4);
            Application.LoadLevel("Level_One_Bike");
        }
	}
	public void Level_five()
	{
        if (PlayerPrefs.GetInt("Level4") == 1)
        {
            if (PlayerPrefs.GetInt("B_Sound") == 1) {
                Sound.Set_BG_Sound();
            }
            PlayerPrefs.SetInt("Level", 5);
            PlayerPrefs.SetInt("currentLevelToLoad", 5);
            Application.LoadLevel("Level_One_Bike");
        }
	}

	void Update()
	{
		if (Input.GetKeyDown (KeyCode.Escape)) {
			Application.LoadLevel("Main_seen_bike");
		}

	}

	public void LevelPrefebs()
	{
		if (PlayerPrefs.GetInt("Level1") == 1)
		{
			Locked_Levels_Img[0].SetActive(false);
		}
		if (PlayerPrefs.GetInt("Level2") == 1)
		{
			Locked_Levels_Img[1].SetActive(false);
		}
		if (PlayerPrefs.GetInt("Level3") == 1)
		{
			Locked_Levels_Img[2].SetActive(false);
		}
		if (PlayerPrefs.GetInt("Level4") == 1)
		{
			Locked_Levels_Img[3].SetActive(false);
		}
	}

	public void Go_to_Main()
	{
		Back_Levels();
	}

	public void GoTo_Next_Levels()
	{
		back_check = false;
		for(int i = 0; i < levelbtns.Length; i++)
		{
			if(i>2)
			{
				levelbtns[i].SetActive(true);
				if (PlayerPrefs.GetInt("Level3") == 1)
				{
					Locked_Levels_Img[2].SetActive(false);
				}
				else
				{
					Locked_Levels_Img[2].SetActive(true);
				}
				if (PlayerPrefs.GetInt("Level4") == 1)
				{
					Locked_Levels_Img[3].SetActive(false);
				}
				else
				{
					Locked_Levels_Img[3].SetActive(true);
				}
			}
			else
			{
				levelbtns[i].SetActive(false);
			}
			// The first page's overlays are hidden whatever their flags say, since their buttons
			// are off on this page.
			Locked_Levels_Img[0].SetActive(false);
			Locked_Levels_Img[1].SetActive(false);
		}
	}
}
