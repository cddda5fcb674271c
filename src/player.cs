using UnityEngine;

public class player : MonoBehaviour
{
	// The checkpoint the bike has reached; the finish line wants MotorControl.target.
	public static int currentCheckpoint;
}
