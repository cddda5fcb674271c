/*
 * Wraps one AudioSource: it plays or stops the source's own clip as music, and plays Button_sound
 * as a one-shot click effect.
 */
using UnityEngine;

public class My_Game_Sound : MonoBehaviour
{
   	public AudioClip Bg_Music;
	public AudioClip Button_sound;
	public AudioSource source;
	void Start ()
	{
	}
	
	public void Set_BG_music()
	{

		source.Play();
 
     }
	 	 public void Music_bg_Off()
	{
	source.Stop();
	 }
	 	public void Set_BG_Sound()
	{
	source.PlayOneShot(Button_sound);
	}
		public void Sound_Off()
	{
	}

	void Update () {	
	
	}


}
