/*
 * Keeps the screen awake and loads "Main_seen_bike" two seconds after start.
 */
using UnityEngine;

public class Loading : MonoBehaviour
{


	void Start ()
	{
		Invoke("StartGame",2f);
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
	}

	public void StartGame()
	{
		Application.LoadLevel("Main_seen_bike");
	}
	void Update ()
	{
	
	}
}
