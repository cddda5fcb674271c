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
	// Keeps the screen on while this runs.
	Screen.sleepTimeout = SleepTimeout.NeverSleep;
	}

}
