using UnityEngine;

public class Level1_script : MonoBehaviour
{
    public My_Game_Sound Sounds;
	public GameObject[] Loading_imgs;
	public Transform Content;
	public float Damg = 0.01f;


	/// <summary>
	/// Time is reset because a pause screen may have stopped it; Invoke runs on scaled time, so at
	/// a scale of 0 the delay would never end.
	/// </summary>
	private void Start()
	{
		//its for pause restart mode at pause screen
		Time.timeScale = 1f;
        //Call the LoadLevel1 function after 1.9 seconds
		Invoke("LoadLevel1", 1.9f);
	}

	//Loads the scene as the initial level.
	public void LoadLevel1()
	{
		// The level picker sets this key. Both 0 (the default when unset) and 1 open Level_1, and
		// a value outside 0 to 5 opens nothing.
		if (PlayerPrefs.GetInt ("currentLevelToLoad", 0) == 0) {
			Application.LoadLevel ("Level_1");
		} 
		else if (PlayerPrefs.GetInt ("currentLevelToLoad", 0) == 1) {
			Application.LoadLevel ("Level_1");
		} 
		else if (PlayerPrefs.GetInt ("currentLevelToLoad", 0) == 2) {
			Application.LoadLevel ("Level_2");
		} 
		else if (PlayerPrefs.GetInt ("currentLevelToLoad", 0) == 3) {
			Application.LoadLevel ("Level_3");
		}
		else if (PlayerPrefs.GetInt ("currentLevelToLoad", 0) == 4) {
			Application.LoadLevel ("Level_4");
		}
		else if (PlayerPrefs.GetInt ("currentLevelToLoad", 0) == 5) {
			Application.LoadLevel ("Level_5");
		}
	}


	private void Update ()
	{
	}
}
