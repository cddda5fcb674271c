/*
 * Ends the race when an object whose name contains "Body" enters this trigger: it sets
 * MotorControl.game_Complete and sends Unlock to the Motorcycle.
 */
using UnityEngine;


public class Finish_Line : MonoBehaviour 
{
	private MotorControl motor;
	void Start () 
	{
		motor = GameObject.Find("Motorcycle").GetComponent<MotorControl>();
	}

	void Update () {
	
	}
													 
	void OnTriggerEnter(Collider other)
	{
		// This fires only while the game isn't finished and MotorControl.target equals
		// player.currentCheckpoint.
		if(!MotorControl.gameFinished && MotorControl.target== player.currentCheckpoint &&( other.gameObject.name.Contains ("Body")))
		{
			MotorControl.game_Complete=true;
			motor.SendMessage("Unlock");
		}
	}
}
