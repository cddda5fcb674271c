using UnityEngine;

public class SoundBG : MonoBehaviour
{ 
  public AudioClip Bg_Music;
public AudioSource AlwasyPalyMusic;
	void Start ()
	{
   AlwasyPalyMusic.PlayOneShot(Bg_Music);
	}
	
	

	void Update () {	
	// -1 equals SleepTimeout.NeverSleep, keeping the screen on while this runs.
	Screen.sleepTimeout = -1;
	}

}
